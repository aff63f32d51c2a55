/*
 * Holds the on/off state of four jig relay lines plus a relay flag and a new-jig flag, and
 * converts that state to and from a hex byte string. Set(string) reads a hex status value and sets
 * each flag from one bit mask. GetHWStr packs only the four relay flags back into a two-digit hex
 * string. Set(string) leaves IsRelay unchanged, and GetHWStr never writes the new-jig bit.
 */
using System;

namespace Class.Data
{
    class JigRelay
    {
        const int ALL_RELAY_OFF = 0b00000000;
        const int C_12V_VAL = 0b00000001;
        const int C_5V_VAL = 0b00000010;
        const int C_I2C_VAL = 0b00000100;
        const int C_RST_VAL = 0b00001000;
        const int C_IS_NEW_JIG = 0b10000000;

        private bool m_b12V;
        private bool m_b5V;
        private bool m_bI2C;
        private bool m_bReset;
        private bool m_bRelay;
        private bool m_bNewJig;

        public bool HW12V { get => m_b12V; set => m_b12V = value; }
        public bool HW5V { get => m_b5V; set => m_b5V = value; }
        public bool HWI2C { get => m_bI2C; set => m_bI2C = value; }
        public bool HWReset { get => m_bReset; set => m_bReset = value; }
        public bool IsRelay { get => m_bRelay; set => m_bRelay = value; }
        public bool NewJig { get => m_bNewJig; set => m_bNewJig = value; }

        public JigRelay()
        {
            Clear();
        }
        /// <summary>
        /// Copy constructor; Set copies all six flags, including IsRelay.
        /// </summary>
        public JigRelay(JigRelay hwinfo)
        {
            Set(hwinfo);
        }

        public void Clear()
        {
            m_b12V = false;
            m_b5V = false;
            m_bI2C = false;
            m_bReset = false;
            m_bRelay = false;
            m_bNewJig = false;
        }
        public void Set(JigRelay hwinfo)
        {
            m_b12V = hwinfo.m_b12V;
            m_b5V = hwinfo.m_b5V;
            m_bI2C = hwinfo.m_bI2C;
            m_bReset = hwinfo.m_bReset;
            m_bRelay = hwinfo.m_bRelay;
            m_bNewJig = hwinfo.m_bNewJig;
        }
        /// <summary>
        /// The data is parsed as hex, and a non-hex string throws before any flag changes.
        /// </summary>
        public void Set(string data)
        {
            int tmpRelayStatus = Convert.ToInt16(data, 16);

            // Example: "8B" is 0b10001011, which sets 12V, 5V, Reset and NewJig and leaves I2C
            // false.
            m_b12V = ((tmpRelayStatus & C_12V_VAL) == C_12V_VAL) ? true : false;
            m_b5V = ((tmpRelayStatus & C_5V_VAL) == C_5V_VAL) ? true : false;
            m_bI2C = ((tmpRelayStatus & C_I2C_VAL) == C_I2C_VAL) ? true : false;
            m_bReset = ((tmpRelayStatus & C_RST_VAL) == C_RST_VAL) ? true : false;
            m_bNewJig = ((tmpRelayStatus & C_IS_NEW_JIG) == C_IS_NEW_JIG) ? true : false;
        }
        /// <summary>
        /// Example: with only 12V and Reset on, the value is 0x09 and the result is "09".
        /// </summary>
        public string GetHWStr()
        {
            int tmpRelayStatus = ALL_RELAY_OFF;

            tmpRelayStatus |= m_b12V ? C_12V_VAL : 0;
            tmpRelayStatus |= m_b5V ? C_5V_VAL : 0;
            tmpRelayStatus |= m_bI2C ? C_I2C_VAL : 0;
            tmpRelayStatus |= m_bReset ? C_RST_VAL : 0;

            return tmpRelayStatus.ToString("X2");
        }
    }
}
