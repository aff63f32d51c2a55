/*
 * Lets the user view and change the jig's bus address through a one-cell hex grid. On load it
 * sends a read request and leaves the reply to whoever invokes the delegate registered in the
 * constructor, which fills the read-only box. Change stores the cell value in Define.ChipId and
 * sends a write packet built from it, after cell edits have been normalized to two uppercase hex
 * digits. Closing clears Define.FrmSetI2cAddr.
 */
using System;
using System.Windows.Forms;
using Class;

namespace UnitedUI
{
    public partial class FormSetI2cAddr : Form
    {
        public FormSetI2cAddr()
        {
            InitializeComponent();

            // Hooks DisplayChipId into the shared delegate so that a chip ID passed to it lands in
            // txtOldAddr.
            Define.GV.delDisplayChipId = new GlobalVariables.DelDisplayChipId(DisplayChipId);
        }
        private void FormSetChipId_Load(object sender, EventArgs e)
        {
            // 통신 재쿼리
            InitDgv();
            try
            {
                string strData = PelneMex.PacketBase.GetSendPacketString(PelneMex.PacketBase.Kinds.RegReadChipId);
                if (Define.FrmMain.SendData(strData) == false)
                {
                    PelneMex.SystemLog.ERROUT("[Chip ID Read Send Fail !!]" + "[" + strData + "]");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void InitDgv()
        {
            dgvChipID.RowCount = 1;
            dgvChipID[0, 0].Selected = false;
            dgvChipID[0, 0].Value = "00";
            dgvChipID.Rows[0].Height = 29;
        }
        private void Btn_Change_Click(object sender, EventArgs e)
        {
            string strNewAddr;
            try
            {
                // A null cell value throws here, which shows the message and sends nothing.
                strNewAddr = dgvChipID[0, 0].Value.ToString();
                // Assigned before sending because the write packet below is built from
                // Define.ChipId.
                Define.ChipId = strNewAddr;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            try
            {
                string strData = PelneMex.PacketBase.GetSendPacketString(PelneMex.PacketBase.Kinds.RegWriteChipId, Define.ChipId);
                // A false return is only logged, and Define.ChipId keeps the new value.
                if (Define.FrmMain.SendData(strData) == false)
                {
                    PelneMex.SystemLog.ERROUT("[Chip ID Change Send Fail !!]" + "[" + strData + "]");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            Define.ChipId = strNewAddr;
        }

        private void DisplayChipId(string chipId)
        {
            txtOldAddr.Text = chipId;
        }
        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void FormSetChipId_FormClosing(object sender, FormClosingEventArgs e)
        {
            Define.FrmSetI2cAddr = null;
        }

        private void dgvChipID_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            int iColidx = dgvChipID.CurrentCellAddress.X;

            string strData = dgvChipID[iColidx, 0].Value as string;

            try
            {
                // Null, including a non-string value dropped by the as-cast, falls back to "00".
                if (strData == null) throw (new Exception());

                // Parses as hex: "a" gives 10 and becomes "0A", while "zz" throws and becomes
                // "00"; the column's two-character input limit keeps results within 00 to FF.
                int iTemp = Convert.ToInt16(strData, 16);

                strData = string.Format("{0:X2}", iTemp);
            }
            catch (Exception)
            {
                strData = "00";
            }
            finally
            {
                dgvChipID[iColidx, 0].Value = strData;
            }
        }
    }
}
