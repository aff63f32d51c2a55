namespace UnitedUI
{
    partial class FormMain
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
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grpJig = new System.Windows.Forms.GroupBox();
            this.lblPort = new System.Windows.Forms.Label();
            this.cbbPort = new System.Windows.Forms.ComboBox();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.btnConnect = new System.Windows.Forms.Button();
            this.btnDisconnect = new System.Windows.Forms.Button();
            this.chk12V = new System.Windows.Forms.CheckBox();
            this.chk5V = new System.Windows.Forms.CheckBox();
            this.chkI2C = new System.Windows.Forms.CheckBox();
            this.chkReset = new System.Windows.Forms.CheckBox();
            this.btnSettings = new System.Windows.Forms.Button();
            this.lblFwVer = new System.Windows.Forms.Label();
            this.lblMakeDate = new System.Windows.Forms.Label();
            this.lblTargetIC = new System.Windows.Forms.Label();
            this.lblLibVer = new System.Windows.Forms.Label();
            this.grpRegister = new System.Windows.Forms.GroupBox();
            this.dgvReg = new System.Windows.Forms.DataGridView();
            this.btnRead = new System.Windows.Forms.Button();
            this.btnWrite = new System.Windows.Forms.Button();
            this.btnReadOne = new System.Windows.Forms.Button();
            this.btnWriteOne = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnReset = new System.Windows.Forms.Button();
            this.lblRegStatus = new System.Windows.Forms.Label();
            this.grpMonitor = new System.Windows.Forms.GroupBox();
            this.chkTouch = new System.Windows.Forms.CheckBox();
            this.chkPercent = new System.Windows.Forms.CheckBox();
            this.chkPercent1Ch = new System.Windows.Forms.CheckBox();
            this.chkMfm = new System.Windows.Forms.CheckBox();
            this.chkFilter = new System.Windows.Forms.CheckBox();
            this.lblAvgCnt = new System.Windows.Forms.Label();
            this.nudAvgCnt = new System.Windows.Forms.NumericUpDown();
            this.chkLog = new System.Windows.Forms.CheckBox();
            this.btnGraph = new System.Windows.Forms.Button();
            this.cmsSettings = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiI2cAddr = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiI2cSpeed = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiMonInterval = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSysLog = new System.Windows.Forms.ToolStripMenuItem();
            this.tmrRecv = new System.Windows.Forms.Timer(this.components);
            this.tmrPacket = new System.Windows.Forms.Timer(this.components);
            this.tmrGraph = new System.Windows.Forms.Timer(this.components);
            this.grpJig.SuspendLayout();
            this.grpRegister.SuspendLayout();
            this.grpMonitor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAvgCnt)).BeginInit();
            this.cmsSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpJig
            // 
            this.grpJig.Controls.Add(this.lblPort);
            this.grpJig.Controls.Add(this.cbbPort);
            this.grpJig.Controls.Add(this.btnRefresh);
            this.grpJig.Controls.Add(this.btnConnect);
            this.grpJig.Controls.Add(this.btnDisconnect);
            this.grpJig.Controls.Add(this.chk12V);
            this.grpJig.Controls.Add(this.chk5V);
            this.grpJig.Controls.Add(this.chkI2C);
            this.grpJig.Controls.Add(this.chkReset);
            this.grpJig.Controls.Add(this.btnSettings);
            this.grpJig.Controls.Add(this.lblFwVer);
            this.grpJig.Controls.Add(this.lblMakeDate);
            this.grpJig.Controls.Add(this.lblTargetIC);
            this.grpJig.Controls.Add(this.lblLibVer);
            this.grpJig.Location = new System.Drawing.Point(12, 6);
            this.grpJig.Size = new System.Drawing.Size(876, 90);
            this.grpJig.Text = "Jig";
            this.grpJig.Name = "grpJig";
            this.grpJig.TabIndex = 0;
            // 
            // lblPort
            // 
            this.lblPort.AutoSize = true;
            this.lblPort.Location = new System.Drawing.Point(10, 26);
            this.lblPort.Text = "Port";
            this.lblPort.Name = "lblPort";
            this.lblPort.TabIndex = 1;
            // 
            // cbbPort
            // 
            this.cbbPort.Location = new System.Drawing.Point(50, 22);
            this.cbbPort.Size = new System.Drawing.Size(150, 23);
            this.cbbPort.Name = "cbbPort";
            this.cbbPort.TabIndex = 2;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = global::MellaRio.Properties.Resources.refresh2;
            this.btnRefresh.Location = new System.Drawing.Point(205, 21);
            this.btnRefresh.Size = new System.Drawing.Size(27, 25);
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.TabIndex = 3;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnConnect
            // 
            this.btnConnect.Location = new System.Drawing.Point(240, 20);
            this.btnConnect.Size = new System.Drawing.Size(95, 27);
            this.btnConnect.Text = "Connect";
            this.btnConnect.UseVisualStyleBackColor = true;
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.TabIndex = 4;
            this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
            // 
            // btnDisconnect
            // 
            this.btnDisconnect.Location = new System.Drawing.Point(340, 20);
            this.btnDisconnect.Size = new System.Drawing.Size(95, 27);
            this.btnDisconnect.Text = "Disconnect";
            this.btnDisconnect.UseVisualStyleBackColor = true;
            this.btnDisconnect.Name = "btnDisconnect";
            this.btnDisconnect.TabIndex = 5;
            this.btnDisconnect.Click += new System.EventHandler(this.btnDisconnect_Click);
            // 
            // chk12V
            // 
            this.chk12V.Location = new System.Drawing.Point(460, 22);
            this.chk12V.Size = new System.Drawing.Size(55, 24);
            this.chk12V.Text = "12V";
            this.chk12V.UseVisualStyleBackColor = true;
            this.chk12V.Name = "chk12V";
            this.chk12V.TabIndex = 6;
            this.chk12V.Click += new System.EventHandler(this.chkRelay_Click);
            // 
            // chk5V
            // 
            this.chk5V.Location = new System.Drawing.Point(520, 22);
            this.chk5V.Size = new System.Drawing.Size(55, 24);
            this.chk5V.Text = "5V";
            this.chk5V.UseVisualStyleBackColor = true;
            this.chk5V.Name = "chk5V";
            this.chk5V.TabIndex = 7;
            this.chk5V.Click += new System.EventHandler(this.chkRelay_Click);
            // 
            // chkI2C
            // 
            this.chkI2C.Location = new System.Drawing.Point(580, 22);
            this.chkI2C.Size = new System.Drawing.Size(55, 24);
            this.chkI2C.Text = "I2C";
            this.chkI2C.UseVisualStyleBackColor = true;
            this.chkI2C.Name = "chkI2C";
            this.chkI2C.TabIndex = 8;
            this.chkI2C.Click += new System.EventHandler(this.chkRelay_Click);
            // 
            // chkReset
            // 
            this.chkReset.Location = new System.Drawing.Point(640, 22);
            this.chkReset.Size = new System.Drawing.Size(65, 24);
            this.chkReset.Text = "Reset";
            this.chkReset.UseVisualStyleBackColor = true;
            this.chkReset.Name = "chkReset";
            this.chkReset.TabIndex = 9;
            this.chkReset.Click += new System.EventHandler(this.chkRelay_Click);
            // 
            // btnSettings
            // 
            this.btnSettings.Image = global::MellaRio.Properties.Resources.settings;
            this.btnSettings.Location = new System.Drawing.Point(838, 20);
            this.btnSettings.Size = new System.Drawing.Size(27, 27);
            this.btnSettings.UseVisualStyleBackColor = true;
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.TabIndex = 10;
            this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
            // 
            // lblFwVer
            // 
            this.lblFwVer.AutoSize = true;
            this.lblFwVer.Location = new System.Drawing.Point(10, 60);
            this.lblFwVer.Text = "FW Ver :";
            this.lblFwVer.Name = "lblFwVer";
            this.lblFwVer.TabIndex = 11;
            // 
            // lblMakeDate
            // 
            this.lblMakeDate.AutoSize = true;
            this.lblMakeDate.Location = new System.Drawing.Point(230, 60);
            this.lblMakeDate.Text = "Make Date :";
            this.lblMakeDate.Name = "lblMakeDate";
            this.lblMakeDate.TabIndex = 12;
            // 
            // lblTargetIC
            // 
            this.lblTargetIC.AutoSize = true;
            this.lblTargetIC.Location = new System.Drawing.Point(450, 60);
            this.lblTargetIC.Text = "Target IC :";
            this.lblTargetIC.Name = "lblTargetIC";
            this.lblTargetIC.TabIndex = 13;
            // 
            // lblLibVer
            // 
            this.lblLibVer.AutoSize = true;
            this.lblLibVer.Location = new System.Drawing.Point(670, 60);
            this.lblLibVer.Text = "Lib Ver :";
            this.lblLibVer.Name = "lblLibVer";
            this.lblLibVer.TabIndex = 14;
            // 
            // grpRegister
            // 
            this.grpRegister.Controls.Add(this.dgvReg);
            this.grpRegister.Controls.Add(this.btnRead);
            this.grpRegister.Controls.Add(this.btnWrite);
            this.grpRegister.Controls.Add(this.btnReadOne);
            this.grpRegister.Controls.Add(this.btnWriteOne);
            this.grpRegister.Controls.Add(this.btnSave);
            this.grpRegister.Controls.Add(this.btnReset);
            this.grpRegister.Controls.Add(this.lblRegStatus);
            this.grpRegister.Location = new System.Drawing.Point(12, 100);
            this.grpRegister.Size = new System.Drawing.Size(876, 400);
            this.grpRegister.Text = "Register";
            this.grpRegister.Name = "grpRegister";
            this.grpRegister.TabIndex = 15;
            // 
            // dgvReg
            // 
            this.dgvReg.AllowUserToAddRows = false;
            this.dgvReg.AllowUserToDeleteRows = false;
            this.dgvReg.AllowUserToResizeRows = false;
            this.dgvReg.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvReg.Location = new System.Drawing.Point(10, 22);
            this.dgvReg.MultiSelect = false;
            this.dgvReg.RowHeadersVisible = false;
            this.dgvReg.Size = new System.Drawing.Size(856, 330);
            this.dgvReg.Name = "dgvReg";
            this.dgvReg.TabIndex = 16;
            this.dgvReg.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvReg_CellClick);
            this.dgvReg.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvReg_CellEndEdit);
            // 
            // btnRead
            // 
            this.btnRead.Location = new System.Drawing.Point(10, 362);
            this.btnRead.Size = new System.Drawing.Size(85, 27);
            this.btnRead.Text = "Read";
            this.btnRead.UseVisualStyleBackColor = true;
            this.btnRead.Name = "btnRead";
            this.btnRead.TabIndex = 17;
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // btnWrite
            // 
            this.btnWrite.Location = new System.Drawing.Point(100, 362);
            this.btnWrite.Size = new System.Drawing.Size(85, 27);
            this.btnWrite.Text = "Write";
            this.btnWrite.UseVisualStyleBackColor = true;
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.TabIndex = 18;
            this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
            // 
            // btnReadOne
            // 
            this.btnReadOne.Location = new System.Drawing.Point(190, 362);
            this.btnReadOne.Size = new System.Drawing.Size(85, 27);
            this.btnReadOne.Text = "Read One";
            this.btnReadOne.UseVisualStyleBackColor = true;
            this.btnReadOne.Name = "btnReadOne";
            this.btnReadOne.TabIndex = 19;
            this.btnReadOne.Click += new System.EventHandler(this.btnReadOne_Click);
            // 
            // btnWriteOne
            // 
            this.btnWriteOne.Location = new System.Drawing.Point(280, 362);
            this.btnWriteOne.Size = new System.Drawing.Size(85, 27);
            this.btnWriteOne.Text = "Write One";
            this.btnWriteOne.UseVisualStyleBackColor = true;
            this.btnWriteOne.Name = "btnWriteOne";
            this.btnWriteOne.TabIndex = 20;
            this.btnWriteOne.Click += new System.EventHandler(this.btnWriteOne_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(370, 362);
            this.btnSave.Size = new System.Drawing.Size(85, 27);
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Name = "btnSave";
            this.btnSave.TabIndex = 21;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(460, 362);
            this.btnReset.Size = new System.Drawing.Size(85, 27);
            this.btnReset.Text = "SW Reset";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Name = "btnReset";
            this.btnReset.TabIndex = 22;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // lblRegStatus
            // 
            this.lblRegStatus.AutoSize = true;
            this.lblRegStatus.Location = new System.Drawing.Point(560, 368);
            this.lblRegStatus.Text = "";
            this.lblRegStatus.Name = "lblRegStatus";
            this.lblRegStatus.TabIndex = 23;
            // 
            // grpMonitor
            // 
            this.grpMonitor.Controls.Add(this.chkTouch);
            this.grpMonitor.Controls.Add(this.chkPercent);
            this.grpMonitor.Controls.Add(this.chkPercent1Ch);
            this.grpMonitor.Controls.Add(this.chkMfm);
            this.grpMonitor.Controls.Add(this.chkFilter);
            this.grpMonitor.Controls.Add(this.lblAvgCnt);
            this.grpMonitor.Controls.Add(this.nudAvgCnt);
            this.grpMonitor.Controls.Add(this.chkLog);
            this.grpMonitor.Controls.Add(this.btnGraph);
            this.grpMonitor.Location = new System.Drawing.Point(12, 504);
            this.grpMonitor.Size = new System.Drawing.Size(876, 60);
            this.grpMonitor.Text = "Monitoring";
            this.grpMonitor.Name = "grpMonitor";
            this.grpMonitor.TabIndex = 24;
            // 
            // chkTouch
            // 
            this.chkTouch.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkTouch.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkTouch.Location = new System.Drawing.Point(10, 22);
            this.chkTouch.Size = new System.Drawing.Size(85, 24);
            this.chkTouch.Text = "Touch";
            this.chkTouch.UseVisualStyleBackColor = true;
            this.chkTouch.Name = "chkTouch";
            this.chkTouch.TabIndex = 25;
            this.chkTouch.Click += new System.EventHandler(this.chkTouch_Click);
            // 
            // chkPercent
            // 
            this.chkPercent.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkPercent.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkPercent.Location = new System.Drawing.Point(100, 22);
            this.chkPercent.Size = new System.Drawing.Size(85, 24);
            this.chkPercent.Text = "Percent";
            this.chkPercent.UseVisualStyleBackColor = true;
            this.chkPercent.Name = "chkPercent";
            this.chkPercent.TabIndex = 26;
            this.chkPercent.Click += new System.EventHandler(this.chkPercent_Click);
            // 
            // chkPercent1Ch
            // 
            this.chkPercent1Ch.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkPercent1Ch.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkPercent1Ch.Location = new System.Drawing.Point(190, 22);
            this.chkPercent1Ch.Size = new System.Drawing.Size(95, 24);
            this.chkPercent1Ch.Text = "Percent 1CH";
            this.chkPercent1Ch.UseVisualStyleBackColor = true;
            this.chkPercent1Ch.Name = "chkPercent1Ch";
            this.chkPercent1Ch.TabIndex = 27;
            this.chkPercent1Ch.Click += new System.EventHandler(this.chkPercent1Ch_Click);
            // 
            // chkMfm
            // 
            this.chkMfm.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkMfm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkMfm.Location = new System.Drawing.Point(290, 22);
            this.chkMfm.Size = new System.Drawing.Size(85, 24);
            this.chkMfm.Text = "MFM";
            this.chkMfm.UseVisualStyleBackColor = true;
            this.chkMfm.Name = "chkMfm";
            this.chkMfm.TabIndex = 28;
            this.chkMfm.Click += new System.EventHandler(this.chkMfm_Click);
            // 
            // chkFilter
            // 
            this.chkFilter.Location = new System.Drawing.Point(390, 22);
            this.chkFilter.Size = new System.Drawing.Size(65, 24);
            this.chkFilter.Text = "Filter";
            this.chkFilter.UseVisualStyleBackColor = true;
            this.chkFilter.Name = "chkFilter";
            this.chkFilter.TabIndex = 29;
            this.chkFilter.CheckedChanged += new System.EventHandler(this.chkFilter_CheckedChanged);
            // 
            // lblAvgCnt
            // 
            this.lblAvgCnt.AutoSize = true;
            this.lblAvgCnt.Location = new System.Drawing.Point(460, 26);
            this.lblAvgCnt.Text = "Avg Cnt";
            this.lblAvgCnt.Name = "lblAvgCnt";
            this.lblAvgCnt.TabIndex = 30;
            // 
            // nudAvgCnt
            // 
            this.nudAvgCnt.Location = new System.Drawing.Point(520, 23);
            this.nudAvgCnt.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.nudAvgCnt.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudAvgCnt.Size = new System.Drawing.Size(55, 23);
            this.nudAvgCnt.Value = new decimal(new int[] { 4, 0, 0, 0 });
            this.nudAvgCnt.Name = "nudAvgCnt";
            this.nudAvgCnt.TabIndex = 31;
            this.nudAvgCnt.ValueChanged += new System.EventHandler(this.nudAvgCnt_ValueChanged);
            // 
            // chkLog
            // 
            this.chkLog.Location = new System.Drawing.Point(590, 22);
            this.chkLog.Size = new System.Drawing.Size(55, 24);
            this.chkLog.Text = "Log";
            this.chkLog.UseVisualStyleBackColor = true;
            this.chkLog.Name = "chkLog";
            this.chkLog.TabIndex = 32;
            this.chkLog.CheckedChanged += new System.EventHandler(this.chkLog_CheckedChanged);
            // 
            // btnGraph
            // 
            this.btnGraph.Location = new System.Drawing.Point(660, 20);
            this.btnGraph.Size = new System.Drawing.Size(85, 27);
            this.btnGraph.Text = "Graph";
            this.btnGraph.UseVisualStyleBackColor = true;
            this.btnGraph.Name = "btnGraph";
            this.btnGraph.TabIndex = 33;
            this.btnGraph.Click += new System.EventHandler(this.btnGraph_Click);
            // 
            // cmsSettings
            // 
            this.cmsSettings.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiI2cAddr,
            this.tsmiI2cSpeed,
            this.tsmiMonInterval,
            this.tsmiSysLog});
            this.cmsSettings.Name = "cmsSettings";
            // 
            // tsmiI2cAddr
            // 
            this.tsmiI2cAddr.Name = "tsmiI2cAddr";
            this.tsmiI2cAddr.Text = "Jig I2C Address";
            this.tsmiI2cAddr.Click += new System.EventHandler(this.tsmiI2cAddr_Click);
            // 
            // tsmiI2cSpeed
            // 
            this.tsmiI2cSpeed.Name = "tsmiI2cSpeed";
            this.tsmiI2cSpeed.Text = "Jig I2C Speed";
            this.tsmiI2cSpeed.Click += new System.EventHandler(this.tsmiI2cSpeed_Click);
            // 
            // tsmiMonInterval
            // 
            this.tsmiMonInterval.Name = "tsmiMonInterval";
            this.tsmiMonInterval.Text = "Monitoring Interval";
            this.tsmiMonInterval.Click += new System.EventHandler(this.tsmiMonInterval_Click);
            // 
            // tsmiSysLog
            // 
            this.tsmiSysLog.CheckOnClick = true;
            this.tsmiSysLog.Name = "tsmiSysLog";
            this.tsmiSysLog.Text = "System Log";
            this.tsmiSysLog.CheckedChanged += new System.EventHandler(this.tsmiSysLog_CheckedChanged);
            // 
            // tmrRecv
            // 
            this.tmrRecv.Interval = 10;
            this.tmrRecv.Tick += new System.EventHandler(this.tmrRecv_Tick);
            // 
            // tmrPacket
            // 
            this.tmrPacket.Enabled = true;
            this.tmrPacket.Interval = 10;
            this.tmrPacket.Tick += new System.EventHandler(this.tmrPacket_Tick);
            // 
            // tmrGraph
            // 
            this.tmrGraph.Enabled = true;
            this.tmrGraph.Interval = 100;
            this.tmrGraph.Tick += new System.EventHandler(this.tmrGraph_Tick);
            // 
            // FormMain
            // 
            this.ClientSize = new System.Drawing.Size(900, 572);
            this.Controls.Add(this.grpJig);
            this.Controls.Add(this.grpRegister);
            this.Controls.Add(this.grpMonitor);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "UnitedUI";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.grpJig.ResumeLayout(false);
            this.grpJig.PerformLayout();
            this.grpRegister.ResumeLayout(false);
            this.grpRegister.PerformLayout();
            this.grpMonitor.ResumeLayout(false);
            this.grpMonitor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAvgCnt)).EndInit();
            this.cmsSettings.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox grpJig;
        private System.Windows.Forms.Label lblPort;
        private System.Windows.Forms.ComboBox cbbPort;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.Button btnConnect;
        private System.Windows.Forms.Button btnDisconnect;
        private System.Windows.Forms.CheckBox chk12V;
        private System.Windows.Forms.CheckBox chk5V;
        private System.Windows.Forms.CheckBox chkI2C;
        private System.Windows.Forms.CheckBox chkReset;
        private System.Windows.Forms.Button btnSettings;
        private System.Windows.Forms.Label lblFwVer;
        private System.Windows.Forms.Label lblMakeDate;
        private System.Windows.Forms.Label lblTargetIC;
        private System.Windows.Forms.Label lblLibVer;
        private System.Windows.Forms.GroupBox grpRegister;
        private System.Windows.Forms.DataGridView dgvReg;
        private System.Windows.Forms.Button btnRead;
        private System.Windows.Forms.Button btnWrite;
        private System.Windows.Forms.Button btnReadOne;
        private System.Windows.Forms.Button btnWriteOne;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.Label lblRegStatus;
        private System.Windows.Forms.GroupBox grpMonitor;
        private System.Windows.Forms.CheckBox chkTouch;
        private System.Windows.Forms.CheckBox chkPercent;
        private System.Windows.Forms.CheckBox chkPercent1Ch;
        private System.Windows.Forms.CheckBox chkMfm;
        private System.Windows.Forms.CheckBox chkFilter;
        private System.Windows.Forms.Label lblAvgCnt;
        private System.Windows.Forms.NumericUpDown nudAvgCnt;
        private System.Windows.Forms.CheckBox chkLog;
        private System.Windows.Forms.Button btnGraph;
        private System.Windows.Forms.ContextMenuStrip cmsSettings;
        private System.Windows.Forms.ToolStripMenuItem tsmiI2cAddr;
        private System.Windows.Forms.ToolStripMenuItem tsmiI2cSpeed;
        private System.Windows.Forms.ToolStripMenuItem tsmiMonInterval;
        private System.Windows.Forms.ToolStripMenuItem tsmiSysLog;
        private System.Windows.Forms.Timer tmrRecv;
        private System.Windows.Forms.Timer tmrPacket;
        private System.Windows.Forms.Timer tmrGraph;
    }
}
