namespace PelneMex.DynamicGraphEx
{
    partial class UCGraphEx
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public System.Windows.Forms.DataVisualization.Charting.Chart Chart { get { return this.chart1; } }
        public System.Windows.Forms.Label LblTouch { get { return this.lblTouch; } }
        public System.Windows.Forms.Label LblValue1 { get { return this.lblValue1; } }
        public System.Windows.Forms.Label LblValue2 { get { return this.lblValue2; } }
        public System.Windows.Forms.Label LblValue3 { get { return this.lblValue3; } }
        public System.Windows.Forms.DataGridView DgvAlarm { get { return this.dgvAlarm; } }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title1 = new System.Windows.Forms.DataVisualization.Charting.Title();
            this.chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiOptions = new System.Windows.Forms.ToolStripMenuItem();
            this.lblTouch = new System.Windows.Forms.Label();
            this.lblValue1 = new System.Windows.Forms.Label();
            this.lblValue2 = new System.Windows.Forms.Label();
            this.lblValue3 = new System.Windows.Forms.Label();
            this.dgvAlarm = new System.Windows.Forms.DataGridView();
            this.colExp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDtr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chart1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAlarm)).BeginInit();
            this.SuspendLayout();
            // 
            // chart1
            // 
            chartArea1.AxisX.Maximum = 200D;
            chartArea1.AxisY.Maximum = 1000D;
            chartArea1.AxisY.Interval = 200D;
            chartArea1.AxisY.MajorGrid.Interval = 200D;
            chartArea1.AxisY2.Maximum = 100D;
            chartArea1.AxisY2.Interval = 20D;
            chartArea1.AxisY2.MajorGrid.Interval = 20D;
            this.chart1.ChartAreas.Add(chartArea1);
            this.chart1.ContextMenuStrip = this.contextMenuStrip1;
            this.chart1.Controls.Add(this.dgvAlarm);
            this.chart1.Controls.Add(this.lblValue3);
            this.chart1.Controls.Add(this.lblValue2);
            this.chart1.Controls.Add(this.lblValue1);
            this.chart1.Controls.Add(this.lblTouch);
            this.chart1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chart1.Location = new System.Drawing.Point(0, 0);
            this.chart1.Name = "chart1";
            series1.Color = System.Drawing.Color.Blue;
            series1.Name = "Series1";
            series2.Color = System.Drawing.Color.Red;
            series2.Name = "Series2";
            series3.Color = System.Drawing.Color.Green;
            series3.Name = "Series3";
            this.chart1.Series.Add(series1);
            this.chart1.Series.Add(series2);
            this.chart1.Series.Add(series3);
            this.chart1.Size = new System.Drawing.Size(300, 200);
            this.chart1.TabIndex = 0;
            this.chart1.Titles.Add(title1);
            this.chart1.DoubleClick += new System.EventHandler(this.chart1_DoubleClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiOptions});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(117, 26);
            // 
            // tsmiOptions
            // 
            this.tsmiOptions.Name = "tsmiOptions";
            this.tsmiOptions.Size = new System.Drawing.Size(116, 22);
            this.tsmiOptions.Text = "Options";
            this.tsmiOptions.Click += new System.EventHandler(this.tsmiOptions_Click);
            // 
            // lblTouch
            // 
            this.lblTouch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTouch.AutoSize = true;
            this.lblTouch.BackColor = System.Drawing.Color.Transparent;
            this.lblTouch.Location = new System.Drawing.Point(250, 4);
            this.lblTouch.Name = "lblTouch";
            this.lblTouch.Size = new System.Drawing.Size(0, 12);
            this.lblTouch.TabIndex = 1;
            // 
            // lblValue1
            // 
            this.lblValue1.AutoSize = true;
            this.lblValue1.BackColor = System.Drawing.Color.Transparent;
            this.lblValue1.ForeColor = System.Drawing.Color.Blue;
            this.lblValue1.Location = new System.Drawing.Point(50, 22);
            this.lblValue1.Name = "lblValue1";
            this.lblValue1.Size = new System.Drawing.Size(0, 12);
            this.lblValue1.TabIndex = 2;
            // 
            // lblValue2
            // 
            this.lblValue2.AutoSize = true;
            this.lblValue2.BackColor = System.Drawing.Color.Transparent;
            this.lblValue2.ForeColor = System.Drawing.Color.Red;
            this.lblValue2.Location = new System.Drawing.Point(50, 36);
            this.lblValue2.Name = "lblValue2";
            this.lblValue2.Size = new System.Drawing.Size(0, 12);
            this.lblValue2.TabIndex = 3;
            // 
            // lblValue3
            // 
            this.lblValue3.AutoSize = true;
            this.lblValue3.BackColor = System.Drawing.Color.Transparent;
            this.lblValue3.ForeColor = System.Drawing.Color.Green;
            this.lblValue3.Location = new System.Drawing.Point(50, 50);
            this.lblValue3.Name = "lblValue3";
            this.lblValue3.Size = new System.Drawing.Size(0, 12);
            this.lblValue3.TabIndex = 4;
            // 
            // dgvAlarm
            // 
            this.dgvAlarm.AllowUserToAddRows = false;
            this.dgvAlarm.AllowUserToDeleteRows = false;
            this.dgvAlarm.AllowUserToResizeColumns = false;
            this.dgvAlarm.AllowUserToResizeRows = false;
            this.dgvAlarm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvAlarm.ColumnHeadersVisible = false;
            this.dgvAlarm.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colExp,
            this.colDtr});
            this.dgvAlarm.Location = new System.Drawing.Point(190, 20);
            this.dgvAlarm.Name = "dgvAlarm";
            this.dgvAlarm.ReadOnly = true;
            this.dgvAlarm.RowHeadersVisible = false;
            this.dgvAlarm.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvAlarm.Size = new System.Drawing.Size(72, 24);
            this.dgvAlarm.TabIndex = 5;
            this.dgvAlarm.Visible = false;
            // 
            // colExp
            // 
            this.colExp.HeaderText = "EXP";
            this.colExp.Name = "colExp";
            this.colExp.Width = 35;
            // 
            // colDtr
            // 
            this.colDtr.HeaderText = "DTR";
            this.colDtr.Name = "colDtr";
            this.colDtr.Width = 35;
            // 
            // UCGraphEx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chart1);
            this.Name = "UCGraphEx";
            this.Size = new System.Drawing.Size(300, 200);
            this.chart1.ResumeLayout(false);
            this.chart1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAlarm)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataVisualization.Charting.Chart chart1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsmiOptions;
        private System.Windows.Forms.Label lblTouch;
        private System.Windows.Forms.Label lblValue1;
        private System.Windows.Forms.Label lblValue2;
        private System.Windows.Forms.Label lblValue3;
        private System.Windows.Forms.DataGridView dgvAlarm;
        private System.Windows.Forms.DataGridViewTextBoxColumn colExp;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDtr;
    }
}
