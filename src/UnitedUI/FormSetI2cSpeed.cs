/*
 * Shows the jig's I2C speed and sends a new one; FormSetMonInterval reuses it for the monitoring
 * interval. Load sends the read packet, the reply reaches the read-only box through the delegate
 * registered in the constructor, and Change sends the set packet with the value as four hex digits.
 */
using System;
using System.Windows.Forms;
using Class;
using static PelneMex.PacketBase;

namespace UnitedUI
{
    partial class FormSetI2cSpeed : Form
    {
        private readonly Kinds m_readKind;
        private readonly Kinds m_setKind;

        public FormSetI2cSpeed() : this("Jig I2C Speed", Kinds.HwReadJigI2cSpeed, Kinds.HwSetJigI2cSpeed)
        {
            Define.GV.delDisplaySpeed = new GlobalVariables.DelDisplaySpeed(DisplayValue);
        }

        protected FormSetI2cSpeed(string title, Kinds readKind, Kinds setKind)
        {
            InitializeComponent();
            this.Text = title;
            m_readKind = readKind;
            m_setKind = setKind;
        }

        protected void DisplayValue(ushort value)
        {
            txtOldValue.Text = value.ToString();
        }

        private void FormSetI2cSpeed_Load(object sender, EventArgs e)
        {
            string strData = GetSendPacketString(m_readKind);
            if (Define.FrmMain.SendData(strData) == false)
            {
                PelneMex.SystemLog.ERROUT("[" + this.Text + " Read Send Fail !!]" + "[" + strData + "]");
            }
        }

        private void Btn_Change_Click(object sender, EventArgs e)
        {
            string strData = GetSendPacketString(m_setKind, ((int)nudNewValue.Value).ToString("X4"));
            if (Define.FrmMain.SendData(strData) == false)
            {
                PelneMex.SystemLog.ERROUT("[" + this.Text + " Change Send Fail !!]" + "[" + strData + "]");
            }
        }

        private void nudNewValue_Enter(object sender, EventArgs e)
        {
            PelneMex.Function.NudSelectAll(sender);
        }

        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FormSetI2cSpeed_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Define.FrmSetI2cSpeed == this)
                Define.FrmSetI2cSpeed = null;
            if (Define.FrmSetMonInterval == this)
                Define.FrmSetMonInterval = null;
        }
    }
}
