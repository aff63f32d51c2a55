namespace PelneMex.DynamicGraphEx
{
    partial class FormGraphOptionEx
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormGraphOptionEx));
            this.cbbItems = new System.Windows.Forms.ComboBox();
            this.nudY1Min = new System.Windows.Forms.NumericUpDown();
            this.nudY1Max = new System.Windows.Forms.NumericUpDown();
            this.nudY1GridInterval = new System.Windows.Forms.NumericUpDown();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnApply = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.gbYAxis = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.nudY2Min = new System.Windows.Forms.NumericUpDown();
            this.nudY2GridInterval = new System.Windows.Forms.NumericUpDown();
            this.nudY2Max = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.nudXCount = new System.Windows.Forms.NumericUpDown();
            this.gbXAxis = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.nudY1Min)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudY1Max)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudY1GridInterval)).BeginInit();
            this.gbYAxis.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudY2Min)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudY2GridInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudY2Max)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudXCount)).BeginInit();
            this.gbXAxis.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbbItems
            // 
            this.cbbItems.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbItems.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbbItems.FormattingEnabled = true;
            this.cbbItems.Location = new System.Drawing.Point(129, 17);
            this.cbbItems.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbbItems.Name = "cbbItems";
            this.cbbItems.Size = new System.Drawing.Size(76, 23);
            this.cbbItems.TabIndex = 0;
            this.cbbItems.SelectedIndexChanged += new System.EventHandler(this.cbbItems_SelectedIndexChanged);
            // 
            // nudY1Min
            // 
            this.nudY1Min.DecimalPlaces = 1;
            this.nudY1Min.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.nudY1Min.Location = new System.Drawing.Point(129, 79);
            this.nudY1Min.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nudY1Min.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudY1Min.Minimum = new decimal(new int[] {
            65535,
            0,
            0,
            -2147483648});
            this.nudY1Min.Name = "nudY1Min";
            this.nudY1Min.Size = new System.Drawing.Size(76, 23);
            this.nudY1Min.TabIndex = 2;
            this.nudY1Min.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudY1Min.ThousandsSeparator = true;
            this.nudY1Min.ValueChanged += new System.EventHandler(this.nudRangeMin_ValueChanged);
            this.nudY1Min.MouseDown += new System.Windows.Forms.MouseEventHandler(this.nudRangeMinY1_MouseDown);
            this.nudY1Min.Enter += new System.EventHandler(this.nudRangeMinY1_Enter);
            // 
            // nudY1Max
            // 
            this.nudY1Max.DecimalPlaces = 1;
            this.nudY1Max.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.nudY1Max.Location = new System.Drawing.Point(129, 48);
            this.nudY1Max.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nudY1Max.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudY1Max.Name = "nudY1Max";
            this.nudY1Max.Size = new System.Drawing.Size(76, 23);
            this.nudY1Max.TabIndex = 1;
            this.nudY1Max.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudY1Max.ThousandsSeparator = true;
            this.nudY1Max.ValueChanged += new System.EventHandler(this.nudRangeMax_ValueChanged);
            this.nudY1Max.MouseDown += new System.Windows.Forms.MouseEventHandler(this.nudRangeMaxY1_MouseDown);
            this.nudY1Max.Enter += new System.EventHandler(this.nudRangeMaxY1_Enter);
            // 
            // nudY1GridInterval
            // 
            this.nudY1GridInterval.DecimalPlaces = 1;
            this.nudY1GridInterval.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.nudY1GridInterval.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudY1GridInterval.Location = new System.Drawing.Point(129, 110);
            this.nudY1GridInterval.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nudY1GridInterval.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudY1GridInterval.Name = "nudY1GridInterval";
            this.nudY1GridInterval.Size = new System.Drawing.Size(76, 23);
            this.nudY1GridInterval.TabIndex = 3;
            this.nudY1GridInterval.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudY1GridInterval.ThousandsSeparator = true;
            this.nudY1GridInterval.ValueChanged += new System.EventHandler(this.nudGridInterval_ValueChanged);
            this.nudY1GridInterval.MouseDown += new System.Windows.Forms.MouseEventHandler(this.nudGridIntervalY1_MouseDown);
            this.nudY1GridInterval.Enter += new System.EventHandler(this.nudGridIntervalY1_Enter);
            // 
            // btnOK
            // 
            this.btnOK.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnOK.Location = new System.Drawing.Point(293, 226);
            this.btnOK.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(82, 27);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnApply
            // 
            this.btnApply.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnApply.Location = new System.Drawing.Point(383, 226);
            this.btnApply.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(84, 27);
            this.btnApply.TabIndex = 6;
            this.btnApply.Text = "Apply(&A)";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label1.Location = new System.Drawing.Point(5, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 15);
            this.label1.TabIndex = 8;
            this.label1.Text = "Apply to";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label2.Location = new System.Drawing.Point(5, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 15);
            this.label2.TabIndex = 9;
            this.label2.Text = "Y Axis Max";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label3.Location = new System.Drawing.Point(5, 112);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(91, 15);
            this.label3.TabIndex = 10;
            this.label3.Text = "Y Grid Interval";
            // 
            // gbYAxis
            // 
            this.gbYAxis.Controls.Add(this.label9);
            this.gbYAxis.Controls.Add(this.label10);
            this.gbYAxis.Controls.Add(this.label11);
            this.gbYAxis.Controls.Add(this.label5);
            this.gbYAxis.Controls.Add(this.nudY2Min);
            this.gbYAxis.Controls.Add(this.nudY2GridInterval);
            this.gbYAxis.Controls.Add(this.nudY2Max);
            this.gbYAxis.Controls.Add(this.label1);
            this.gbYAxis.Controls.Add(this.label3);
            this.gbYAxis.Controls.Add(this.cbbItems);
            this.gbYAxis.Controls.Add(this.label2);
            this.gbYAxis.Controls.Add(this.nudY1Min);
            this.gbYAxis.Controls.Add(this.nudY1GridInterval);
            this.gbYAxis.Controls.Add(this.nudY1Max);
            this.gbYAxis.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbYAxis.Location = new System.Drawing.Point(12, 13);
            this.gbYAxis.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbYAxis.Name = "gbYAxis";
            this.gbYAxis.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbYAxis.Size = new System.Drawing.Size(455, 143);
            this.gbYAxis.TabIndex = 13;
            this.gbYAxis.TabStop = false;
            this.gbYAxis.Text = "Y Axis";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label9.Location = new System.Drawing.Point(229, 81);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(74, 15);
            this.label9.TabIndex = 22;
            this.label9.Text = "Y2 Axis Min";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label10.Location = new System.Drawing.Point(229, 112);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(98, 15);
            this.label10.TabIndex = 21;
            this.label10.Text = "Y2 Grid Interval";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label11.Location = new System.Drawing.Point(229, 50);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(77, 15);
            this.label11.TabIndex = 20;
            this.label11.Text = "Y2 Axis Max";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label5.Location = new System.Drawing.Point(5, 81);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(67, 15);
            this.label5.TabIndex = 19;
            this.label5.Text = "Y Axis Min";
            // 
            // nudY2Min
            // 
            this.nudY2Min.DecimalPlaces = 1;
            this.nudY2Min.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.nudY2Min.Location = new System.Drawing.Point(363, 79);
            this.nudY2Min.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nudY2Min.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudY2Min.Minimum = new decimal(new int[] {
            65535,
            0,
            0,
            -2147483648});
            this.nudY2Min.Name = "nudY2Min";
            this.nudY2Min.Size = new System.Drawing.Size(76, 23);
            this.nudY2Min.TabIndex = 6;
            this.nudY2Min.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudY2Min.ValueChanged += new System.EventHandler(this.nudRangeMinY2_ValueChanged);
            this.nudY2Min.MouseDown += new System.Windows.Forms.MouseEventHandler(this.nudRangeMinY2_MouseDown);
            this.nudY2Min.Enter += new System.EventHandler(this.nudRangeMinY2_Enter);
            // 
            // nudY2GridInterval
            // 
            this.nudY2GridInterval.DecimalPlaces = 1;
            this.nudY2GridInterval.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.nudY2GridInterval.Location = new System.Drawing.Point(363, 110);
            this.nudY2GridInterval.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nudY2GridInterval.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudY2GridInterval.Name = "nudY2GridInterval";
            this.nudY2GridInterval.Size = new System.Drawing.Size(76, 23);
            this.nudY2GridInterval.TabIndex = 7;
            this.nudY2GridInterval.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudY2GridInterval.ThousandsSeparator = true;
            this.nudY2GridInterval.ValueChanged += new System.EventHandler(this.nudGridIntervalY2_ValueChanged);
            this.nudY2GridInterval.MouseDown += new System.Windows.Forms.MouseEventHandler(this.nudGridIntervalY2_MouseDown);
            this.nudY2GridInterval.Enter += new System.EventHandler(this.nudGridIntervalY2_Enter);
            // 
            // nudY2Max
            // 
            this.nudY2Max.DecimalPlaces = 1;
            this.nudY2Max.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.nudY2Max.Location = new System.Drawing.Point(363, 50);
            this.nudY2Max.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nudY2Max.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudY2Max.Name = "nudY2Max";
            this.nudY2Max.Size = new System.Drawing.Size(76, 23);
            this.nudY2Max.TabIndex = 5;
            this.nudY2Max.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudY2Max.ThousandsSeparator = true;
            this.nudY2Max.ValueChanged += new System.EventHandler(this.nudRangeMaxY2_ValueChanged);
            this.nudY2Max.MouseDown += new System.Windows.Forms.MouseEventHandler(this.nudRangeMaxY2_MouseDown);
            this.nudY2Max.Enter += new System.EventHandler(this.nudRangeMaxY2_Enter);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label4.Location = new System.Drawing.Point(5, 25);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(86, 15);
            this.label4.TabIndex = 24;
            this.label4.Text = "X Point Count";
            // 
            // nudXCount
            // 
            this.nudXCount.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.nudXCount.Increment = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nudXCount.Location = new System.Drawing.Point(129, 23);
            this.nudXCount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nudXCount.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudXCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudXCount.Name = "nudXCount";
            this.nudXCount.Size = new System.Drawing.Size(76, 23);
            this.nudXCount.TabIndex = 4;
            this.nudXCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudXCount.ThousandsSeparator = true;
            this.nudXCount.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudXCount.ValueChanged += new System.EventHandler(this.nudXCount_ValueChanged);
            this.nudXCount.MouseDown += new System.Windows.Forms.MouseEventHandler(this.nudXCount_MouseDown);
            this.nudXCount.Enter += new System.EventHandler(this.nudXCount_Enter);
            // 
            // gbXAxis
            // 
            this.gbXAxis.Controls.Add(this.label4);
            this.gbXAxis.Controls.Add(this.nudXCount);
            this.gbXAxis.Location = new System.Drawing.Point(12, 163);
            this.gbXAxis.Name = "gbXAxis";
            this.gbXAxis.Size = new System.Drawing.Size(455, 56);
            this.gbXAxis.TabIndex = 14;
            this.gbXAxis.TabStop = false;
            this.gbXAxis.Text = "X Axis(for All Channels)";
            // 
            // FormGraphOptionEx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(476, 266);
            this.Controls.Add(this.gbXAxis);
            this.Controls.Add(this.gbYAxis);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.btnOK);
            this.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.Name = "FormGraphOptionEx";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Settings";
            this.Load += new System.EventHandler(this.FormGraphOption_Load);
            this.Shown += new System.EventHandler(this.FormGraphOptionEx_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.nudY1Min)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudY1Max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudY1GridInterval)).EndInit();
            this.gbYAxis.ResumeLayout(false);
            this.gbYAxis.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudY2Min)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudY2GridInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudY2Max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudXCount)).EndInit();
            this.gbXAxis.ResumeLayout(false);
            this.gbXAxis.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ComboBox cbbItems;
        private System.Windows.Forms.NumericUpDown nudY1Min;
        private System.Windows.Forms.NumericUpDown nudY1Max;
        private System.Windows.Forms.NumericUpDown nudY1GridInterval;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnApply;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox gbYAxis;
        private System.Windows.Forms.NumericUpDown nudY2Min;
        private System.Windows.Forms.NumericUpDown nudY2GridInterval;
        private System.Windows.Forms.NumericUpDown nudY2Max;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown nudXCount;
        private System.Windows.Forms.GroupBox gbXAxis;
    }
}
