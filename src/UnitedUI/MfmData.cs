/*
 * Decodes one MFM record from eight hex characters, read as four bytes b0 to b3. Sense is the low
 * 6 bits of b1 followed by b2, giving 14 bits. Reference is b3 shifted left 10, then b0 shifted
 * left 2, then the top 2 bits of b1, read as a signed 16-bit value. Records without the DM flag
 * also get the reference scaled by C_REFPER_UNIT.
 */
using System;

namespace UnitedUI
{
    class MfmData
    {
        public const float C_REFPER_UNIT = 0.025f;

        public bool DMFlag { get => m_bDMFlag; set => m_bDMFlag = value; }
        public int Sense => m_iSense;
        public int Reference => m_iReference;
        public float fReference => m_fReference;

        private bool m_bDMFlag;
        private int m_iSense;
        private int m_iReference;
        private float m_fReference;

        public MfmData()
        {
            Clear();
        }

        public MfmData(MfmData md)
        {
            Set(md);
        }

        public void Clear()
        {
            m_bDMFlag = false;
            m_iSense = 0;
            m_iReference = 0;
            m_fReference = 0.0F;
        }

        public void Set(MfmData md)
        {
            this.m_bDMFlag = md.m_bDMFlag;
            this.m_iSense = md.m_iSense;
            this.m_iReference = md.m_iReference;
            this.m_fReference = md.m_fReference;
        }
        public void Set(string data)
        {
            int[] tmp = new int[4];

            for (int i = 0; i < 4; i++)
                tmp[i] = Convert.ToInt16(data.Substring(i * 2, 2), 16);

            // Example: "01C2030A" gives sense (0x02 << 8) + 3 = 515 and reference 10240 + 4 + 3 =
            // 10247, so fReference is 10247 × 0.025 = 256.175.
            m_iSense = ((tmp[1] & 0x3F) << 8) + tmp[2];
            m_iReference = (tmp[3] << 10) + (tmp[0] << 2) + ((tmp[1] & 0xC0) >> 6);

            // Example of the signed read: 0xFFFF becomes -1.
            if (m_iReference >= 0x8000)
                m_iReference -= 0x10000;

            // DM records keep their previous fReference.
            if (m_bDMFlag == false)
                m_fReference = m_iReference * C_REFPER_UNIT;
        }

    }
}
