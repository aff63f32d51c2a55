/*
 * The main window. It opens the serial port to the jig, moves what arrives into Define.RecvDataQue
 * for ReceiveThread, and handles the packets ReceiveThread queues on Define.RpkQue: jig versions,
 * relays, the register table and their replies. Monitoring streams are started here and shown in
 * FormGraphEx, fed by a timer from Define.MonData.
 */
using System;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using PelneMex;
using PelneMex.DynamicGraphEx;
using static PelneMex.PacketBase;

namespace UnitedUI
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Null whenever no port is open: the failed-connect path and Disconnect both reset it, and
        /// SendData and tmrRecv_Tick test it before touching the port.
        /// </summary>
        private SerialPort m_serialPort;
        /// <summary>
        /// Worker for the current connection only; a new one is started on each connect and stopped
        /// and dropped by Disconnect.
        /// </summary>
        private ReceiveThread m_recvThread;
        /// <summary>
        /// At most one progress window exists, because ShowProgress closes any earlier one before
        /// creating the next.
        /// </summary>
        private FormProgress m_frmProgress;
        /// <summary>
        /// Created on demand by btnGraph_Click, replaced when the user has closed it (IsDisposed),
        /// and fed by tmrGraph_Tick.
        /// </summary>
        private FormGraphEx m_frmGraph;

        public FormMain()
        {
            InitializeComponent();
            this.Text += " " + Define.Version;
        }

        private void FormMain_Load(object sender, EventArgs e)
        {
            RefreshPorts();
            InitDgv();
            // Starts disconnected so the register, monitor and relay controls stay disabled until
            // a port is open.
            SetConnected(false);
            nudAvgCnt.Value = Define.AvgCnt;
        }

        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing the window runs the same teardown as the Disconnect button, so the timer,
            // worker and port are released.
            Disconnect();
        }

        #region Serial
        private void RefreshPorts()
        {
            cbbPort.Items.Clear();
            // GetPortNames is a snapshot, so a port plugged in later appears only after Refresh.
            cbbPort.Items.AddRange(SerialPort.GetPortNames());
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshPorts();
        }

        private void btnConnect_Click(object sender, EventArgs e)
        {
            // Stored before the open attempt, so this name is what Disconnect later writes to the
            // log.
            Define.ComPort = cbbPort.Text.Trim();
            try
            {
                // Line settings are fixed at 115200 baud, 8 data bits, no parity, one stop bit;
                // only the port name can be chosen.
                m_serialPort = new SerialPort(Define.ComPort, 115200, Parity.None, 8, StopBits.One);
                m_serialPort.Open();
            }
            catch (Exception ex)
            {
                SystemLog.ExceptionLog(ex);
                // Reset so SendData and the timer treat the link as down after a failed open.
                m_serialPort = null;
                MessageBox.Show(ex.Message, "Connect", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Both queues are emptied before the new worker starts, so leftovers from an earlier
            // session are not parsed or handled as replies to this one.
            Define.RecvDataQue.Clear();
            Define.RpkQue.Clear();
            m_recvThread = new ReceiveThread();
            // IsBackground keeps this thread from holding the process open if Stop is never
            // reached.
            new Thread(m_recvThread.DoWork) { IsBackground = true }.Start();
            // Mono의 SerialPort는 DataReceived를 올리지 않으므로 timer로 읽는다.
            tmrRecv.Enabled = true;
            SetConnected(true);
            SystemLog.LOGOUT("[CONNECT][" + Define.ComPort + "]");

            // Initial queries go out back to back; their replies are shown later by HandlePacket.
            // Only the register read opens a progress window.
            SendData(GetSendPacketString(Kinds.HwReadJigFwVer));
            SendData(GetSendPacketString(Kinds.HwReadJigLibVer));
            SendData(GetSendPacketString(Kinds.HwReadRelayStatus));
            SendRegRead(Kinds.RegReadBaseInfo);
        }

        private void btnDisconnect_Click(object sender, EventArgs e)
        {
            Disconnect();
        }

        private void Disconnect()
        {
            // The timer is stopped first so no later tick reads from the port being closed.
            tmrRecv.Enabled = false;
            if (m_recvThread != null)
            {
                m_recvThread.Stop();
                m_recvThread = null;
            }
            if (m_serialPort != null)
            {
                try
                {
                    // A failing Close is logged and swallowed, so the port is dropped and the
                    // controls still return to the disconnected state.
                    m_serialPort.Close();
                }
                catch (Exception ex)
                {
                    SystemLog.ExceptionLog(ex);
                }
                m_serialPort = null;
                // Logged only when a port was really held, so disconnecting while unconnected
                // writes nothing.
                SystemLog.LOGOUT("[DISCONNECT][" + Define.ComPort + "]");
            }
            SetConnected(false);
        }

        private void SetConnected(bool connected)
        {
            btnConnect.Enabled = !connected;
            cbbPort.Enabled = !connected;
            btnDisconnect.Enabled = connected;
            grpRegister.Enabled = connected;
            grpMonitor.Enabled = connected;
            chk12V.Enabled = chk5V.Enabled = chkI2C.Enabled = chkReset.Enabled = connected;
        }

        /// <summary>
        /// Returns false without writing when no port is open or Write throws; SendRegRead and
        /// btnWrite_Click use this to decide whether to open a progress window.
        /// </summary>
        public bool SendData(string data)
        {
            if (m_serialPort == null || !m_serialPort.IsOpen)
                return false;
            try
            {
                m_serialPort.Write(data);
                SystemLog.DBGOUT("[SEND][" + data + "]");
                return true;
            }
            catch (Exception ex)
            {
                SystemLog.ExceptionLog(ex);
                return false;
            }
        }

        private void tmrRecv_Tick(object sender, EventArgs e)
        {
            try
            {
                // Polled on the UI thread. ReadExisting returns everything buffered as one string,
                // which may hold part of a packet or several; the queue receives it unsplit.
                if (m_serialPort != null && m_serialPort.BytesToRead > 0)
                {
                    string data = m_serialPort.ReadExisting();
                    // Locked on the queue object because another thread takes items from it.
                    lock (Define.RecvDataQue)
                        Define.RecvDataQue.Enqueue(data);
                }
            }
            catch (Exception ex)
            {
                // Read errors are only logged; the timer keeps running and tries again on the next
                // tick.
                SystemLog.ExceptionLog(ex);
            }
        }

        private void tmrPacket_Tick(object sender, EventArgs e)
        {
            // Drains everything queued at this tick. Each Dequeue is locked, but HandlePacket runs
            // outside the lock so UI updates do not hold the queue.
            while (Define.RpkQue.Count > 0)
            {
                Packet pk;
                lock (Define.RpkQue)
                    pk = Define.RpkQue.Dequeue();
                HandlePacket(pk);
            }
        }

        /// <summary>
        /// Runs on the UI thread, so it updates controls directly. Relay and register cases show
        /// values from Define.GV and Define.RegControl rather than the packet, so those must
        /// already hold the new data when the packet is queued.
        /// </summary>
        private void HandlePacket(Packet pk)
        {
            switch (pk.Kind)
            {
                case Kinds.HwReadJigFwVer:
                    lblFwVer.Text = "FW Ver : " + pk.FWVersion;
                    lblMakeDate.Text = "Make Date : " + pk.FWMakeDate;
                    lblTargetIC.Text = "Target IC : " + pk.FWTargetIC;
                    break;
                case Kinds.HwReadJigLibVer:
                    lblLibVer.Text = "Lib Ver : " + pk.JigLibVer;
                    break;
                case Kinds.HwReadRelayStatus:
                    chk12V.Checked = Define.GV.Relay.HW12V;
                    chk5V.Checked = Define.GV.Relay.HW5V;
                    chkI2C.Checked = Define.GV.Relay.HWI2C;
                    chkReset.Checked = Define.GV.Relay.HWReset;
                    break;
                case Kinds.RegReadBaseInfo:
                case Kinds.RegRead:
                    // Called before the success test so a failed read leaves the progress window
                    // showing Fail.
                    EndProgress(pk.Succ == "S");
                    if (pk.Succ == "S")
                    {
                        DisplayRegisters();
                        // Register "01" sets which monitor channels are enabled, and register "47"
                        // is parsed as hex into SenseLoop, e.g. "0A" gives 10.
                        Define.MonData.SetChEnable(Define.RegControl.GetRegisterValue("01"));
                        Define.SenseLoop = Convert.ToInt32(Define.RegControl.GetRegisterValue("47"), 16);
                    }
                    break;
                case Kinds.RegWrite:
                    // Reads VerifyResult entries 0 to 2, so a write reply needs at least three of
                    // them.
                    lblRegStatus.Text = string.Format("Write : {0}  Verify : {1} {2} {3}", pk.Succ, pk.VerifyResult[0], pk.VerifyResult[1], pk.VerifyResult[2]);
                    EndProgress(pk.Succ == "S");
                    break;
                case Kinds.RegSingleRead:
                    // Only the row whose address equals OneByteAddr is redrawn; the other rows
                    // keep their display.
                    foreach (DataGridViewRow row in dgvReg.Rows)
                    {
                        if ((string)row.Cells[0].Value == Define.RegControl.OneByteAddr)
                            DisplayRow(row);
                    }
                    lblRegStatus.Text = "Read " + Define.RegControl.OneByteAddr + " : " + Define.RegControl.OneByteVal;
                    break;
                case Kinds.RegSingleWrite:
                    lblRegStatus.Text = "Write One Done";
                    break;
                case Kinds.RegSwReset:
                    lblRegStatus.Text = "SW Reset Done";
                    break;
                default:
                    break;
            }
        }
        #endregion

        #region Relay
        private void chkRelay_Click(object sender, EventArgs e)
        {
            // Click fires after the box has toggled, so all four current states are copied and
            // sent together. The follow-up status read lets the boxes be redrawn from the jig's
            // reply.
            Define.GV.Relay.HW12V = chk12V.Checked;
            Define.GV.Relay.HW5V = chk5V.Checked;
            Define.GV.Relay.HWI2C = chkI2C.Checked;
            Define.GV.Relay.HWReset = chkReset.Checked;
            SendData(GetSendPacketString(Kinds.HwSetRelayStatus, Define.GV.Relay.GetHWStr()));
            SendData(GetSendPacketString(Kinds.HwReadRelayStatus));
        }
        #endregion

        #region Settings
        private void btnSettings_Click(object sender, EventArgs e)
        {
            // Drops the menu directly below the button.
            cmsSettings.Show(btnSettings, new Point(0, btnSettings.Height));
        }

        private void tsmiI2cAddr_Click(object sender, EventArgs e)
        {
            // Kept in Define so other code can reach the open dialog; ShowDialog blocks until it
            // closes.
            Define.FrmSetI2cAddr = new FormSetI2cAddr();
            Define.FrmSetI2cAddr.ShowDialog(this);
        }

        private void tsmiI2cSpeed_Click(object sender, EventArgs e)
        {
            Define.FrmSetI2cSpeed = new FormSetI2cSpeed();
            Define.FrmSetI2cSpeed.ShowDialog(this);
        }

        private void tsmiMonInterval_Click(object sender, EventArgs e)
        {
            Define.FrmSetMonInterval = new FormSetMonInterval();
            Define.FrmSetMonInterval.ShowDialog(this);
        }

        private void tsmiSysLog_CheckedChanged(object sender, EventArgs e)
        {
            SystemLog.SysLogEnabled = tsmiSysLog.Checked;
        }
        #endregion

        #region Register
        private void InitDgv()
        {
            // Layout is Addr in column 0 and Value in column 1, then columns 2 to 9 show bits 7
            // down to 0, so column c shows bit 9 - c.
            dgvReg.Columns.Add("Addr", "Addr");
            dgvReg.Columns.Add("Value", "Value");
            for (int i = 0; i < 8; i++)
            {
                dgvReg.Columns.Add("Bit" + (7 - i), "Bit" + (7 - i));
                dgvReg.Columns[2 + i].ReadOnly = true;
            }
            // Only the Value column is editable; bits change by clicking a cell.
            dgvReg.Columns[0].ReadOnly = true;

            // Rows are made once at load. Admin-only registers are left out unless the login is
            // Admin, so the grid can hold fewer rows than Registers.
            foreach (SingleRegister reg in Define.RegControl.Registers.Values)
            {
                if (reg.AdminOnly && Define.LoginId != Define.LoginIds.Admin)
                    continue;
                // Rows.Add puts the address into the first cell and returns the new row's index.
                DisplayRow(dgvReg.Rows[dgvReg.Rows.Add(reg.Addr)]);
            }
        }

        private void DisplayRegisters()
        {
            foreach (DataGridViewRow row in dgvReg.Rows)
                DisplayRow(row);
        }

        private void DisplayRow(DataGridViewRow row)
        {
            string addr = (string)row.Cells[0].Value;
            string val = Define.RegControl.GetRegisterValue(addr);
            // The value is a hex string, e.g. "A5" gives 165; a non-hex string makes Convert
            // throw.
            int iVal = Convert.ToInt32(val, 16);

            row.Cells[1].Value = val;
            for (int i = 0; i < 8; i++)
            {
                DataGridViewCell cell = row.Cells[2 + i];
                cell.Value = Define.RegControl.GetBitName(addr, i);
                // Cell i shows bit 7 - i. For "A5" (1010 0101), cells 0, 2, 5 and 7 turn blue.
                cell.Style.BackColor = ((iVal >> (7 - i)) & 0x01) == 1 ? Color.LightSkyBlue : Color.White;
                // Bits that GetRegisterBitEnabled reports as disabled get grey text.
                cell.Style.ForeColor = Define.RegControl.GetRegisterBitEnabled(addr, i) ? Color.Black : Color.DarkGray;
            }
            // Forces a repaint so the new colours show at once.
            dgvReg.InvalidateRow(row.Index);
        }

        private void dgvReg_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Ignores the header row (index -1) and the Addr and Value columns.
            if (e.RowIndex < 0 || e.ColumnIndex < 2)
                return;

            // 잠긴 bit는 SetVal이 유지한다.
            DataGridViewRow row = dgvReg.Rows[e.RowIndex];
            string addr = (string)row.Cells[0].Value;
            // Flips the clicked bit: column 4 is Bit5, so "A5" becomes 0xA5 ^ 0x20 = 0x85. Only
            // the local table changes; nothing is sent until Write or Write One.
            int iVal = Convert.ToInt32(Define.RegControl.GetRegisterValue(addr), 16) ^ (0x01 << (9 - e.ColumnIndex));
            Define.RegControl.SetVal(addr, iVal.ToString("X2"));
            DisplayRow(row);
        }

        private void dgvReg_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewRow row = dgvReg.Rows[e.RowIndex];
            // The edited text goes to SetVal as typed, or null if the cell holds no string. The
            // row is then redrawn from the table, so it shows whatever SetVal kept.
            Define.RegControl.SetVal((string)row.Cells[0].Value, row.Cells[1].Value as string);
            DisplayRow(row);
        }

        private void ShowProgress(string processName)
        {
            CloseProgress();
            // Places the progress window at the centre of the main window.
            m_frmProgress = new FormProgress(this.Left + this.Width / 2, this.Top + this.Height / 2, processName);
            m_frmProgress.Show(this);
        }

        private void CloseProgress()
        {
            // The user may already have closed the window, which leaves it disposed.
            if (m_frmProgress != null && !m_frmProgress.IsDisposed)
                m_frmProgress.Close();
            m_frmProgress = null;
        }

        // 응답이 오면 닫고, 실패면 Fail을 보여준다.
        private void EndProgress(bool succ)
        {
            // On failure the window stays open showing Fail until the next ShowProgress or a later
            // success closes it.
            if (succ)
                CloseProgress();
            else if (m_frmProgress != null && !m_frmProgress.IsDisposed)
                m_frmProgress.SetFail();
        }

        private void SendRegRead(Kinds kind)
        {
            // Shown only when the send worked, so no window waits for a reply that cannot come.
            if (SendData(GetSendPacketString(kind, Define.RegControl.GetReadStr())))
                ShowProgress("Read");
        }

        private void btnRead_Click(object sender, EventArgs e)
        {
            SendRegRead(Kinds.RegRead);
        }

        private void btnWrite_Click(object sender, EventArgs e)
        {
            if (SendData(GetSendPacketString(Kinds.RegWrite, Define.RegControl.GetWriteStr(false))))
                ShowProgress("Write");
        }

        private void btnReadOne_Click(object sender, EventArgs e)
        {
            if (dgvReg.CurrentRow == null)
                return;
            // Sends only the address; the grid updates when the RegSingleRead reply arrives.
            SendData(GetSendPacketString(Kinds.RegSingleRead, (string)dgvReg.CurrentRow.Cells[0].Value));
        }

        private void btnWriteOne_Click(object sender, EventArgs e)
        {
            if (dgvReg.CurrentRow == null)
                return;
            string addr = (string)dgvReg.CurrentRow.Cells[0].Value;
            // The payload is the address followed by the table value, e.g. "47" and "0A" give
            // "470A", so local edits are what gets written.
            SendData(GetSendPacketString(Kinds.RegSingleWrite, addr + Define.RegControl.GetRegisterValue(addr)));
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.Filter = "Text File (*.txt)|*.txt";
                if (dlg.ShowDialog(this) == DialogResult.OK)
                    SaveRegisters(dlg.FileName);
            }
        }

        internal void SaveRegisters(string fileName)
        {
            // Overwrites any existing file; write errors are not caught here.
            File.WriteAllText(fileName, Define.RegControl.GetFileSaveStr());
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            SendData(GetSendPacketString(Kinds.RegSwReset));
        }
        #endregion

        #region Monitoring
        private void SendMonitor(CheckBox chk, Kinds kind)
        {
            // Samples are cleared only when a stream starts, so stopping keeps what was collected.
            // The checkbox state tells the jig to start or stop.
            if (chk.Checked)
                Define.MonData.Clear();
            SendData(GetSendPacketString(kind, chk.Checked));
        }

        private void chkTouch_Click(object sender, EventArgs e)
        {
            SendMonitor(chkTouch, Kinds.RegMonTouch);
        }

        private void chkPercent_Click(object sender, EventArgs e)
        {
            SendMonitor(chkPercent, Kinds.RegMonPercent);
        }

        private void chkPercent1Ch_Click(object sender, EventArgs e)
        {
            SendMonitor(chkPercent1Ch, Kinds.RegMonPercentOneCh);
        }

        private void chkMfm_Click(object sender, EventArgs e)
        {
            SendMonitor(chkMfm, Kinds.RegMonMfm);
        }

        private void chkFilter_CheckedChanged(object sender, EventArgs e)
        {
            // Filter, average count and log settings are written straight to Define for the
            // monitoring code to read.
            Define.PercentFilter = chkFilter.Checked;
        }

        private void nudAvgCnt_ValueChanged(object sender, EventArgs e)
        {
            Define.AvgCnt = (int)nudAvgCnt.Value;
        }

        private void chkLog_CheckedChanged(object sender, EventArgs e)
        {
            Define.GV.gMonLogEnabled = chkLog.Checked;
        }

        private void btnGraph_Click(object sender, EventArgs e)
        {
            // Reuses the open graph window, or makes a new one if it was never opened or has been
            // closed.
            if (m_frmGraph == null || m_frmGraph.IsDisposed)
            {
                m_frmGraph = new FormGraphEx(Define.MAX_DISPLAY_CH_CNT, "Percent", Define.DISPLAY_DM_CH_IDX,
                    true, true, 2, "GraphSettings.txt", true, 3);
                m_frmGraph.Show();
            }
            m_frmGraph.BringToFront();
        }

        private void tmrGraph_Tick(object sender, EventArgs e)
        {
            // Does nothing while there is no graph window or its display is off.
            if (m_frmGraph == null || m_frmGraph.IsDisposed || !m_frmGraph.DisplayOn)
                return;

            // The two arrays are paired by position, so the loop needs MAX_DISPLAY_CH_CNT to be at
            // most their three entries.
            int[] orgIdx = { Define.ORG_CH1_IDX, Define.ORG_CH2_IDX, Define.ORG_DM_CH_IDX };
            int[] displayIdx = { Define.DISPLAY_CH1_IDX, Define.DISPLAY_CH2_IDX, Define.DISPLAY_DM_CH_IDX };
            for (int i = 0; i < Define.MAX_DISPLAY_CH_CNT; i++)
            {
                ChannelData cd = Define.MonData.GetData(orgIdx[i]);
                MfmData mfm = cd.MFMData[0];
                // The DM channel plots Reference and the other channels fReference, both taken
                // from the first MFM entry.
                double reference = orgIdx[i] == Define.ORG_DM_CH_IDX ? mfm.Reference : mfm.fReference;
                m_frmGraph.UpdateGraph(displayIdx[i], cd.Touch, mfm.Sense, reference, cd.DAvgPercent);
            }
        }
        #endregion
    }
}
