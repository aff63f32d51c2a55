/*
 * Keeps one channel's monitoring state: a running percent average built from signed 24-bit hex
 * samples, a touch flag and MAX_MFM_CNT MfmData records. SetPercent adds samples to a sum, and
 * when the count reaches Define.AvgCnt it publishes sum / AvgCnt / SenseLoop × BIT_UNIT_VAL and
 * resets the sum. SetPercentOneChannel instead publishes each sample on its own. Percent formats
 * the published value to three decimals, and GetMfmDataString formats the MFM records for a log
 * line.
 */
using System;
using System.Collections.Generic;

namespace UnitedUI
{
    class ChannelData
    {
        /// <summary>
        /// Scale applied after dividing by SenseLoop to turn raw counts into the published percent.
        /// </summary>
        public const double BIT_UNIT_VAL = 0.1;

        public double DAvgPercent => m_dAvgPercent;
        public string Percent
        {
            get
            {
                return m_dAvgPercent.ToString("F3");
            }
        }

        public bool Touch
        {
            get
            {
                return m_bTouch;
            }
            set
            {
                m_bTouch = value;
            }
        }
        public List<MfmData> MFMData => m_MfmData;

        List<MfmData> m_MfmData = new List<MfmData>();

        private int m_iChannel;
        private int m_iDCnt;
        private double m_dSumPercent;
        private double m_dAvgPercent;
        private bool m_bTouch;


        public ChannelData(int ch)
        {
            m_iChannel = ch;

            Clear();

            for (int i = 0; i < Define.MAX_MFM_CNT; i++)
            {
                m_MfmData.Add(new MfmData());
                // The DM channel's records are flagged so that MfmData keeps their reference as a
                // raw integer and never fills fReference.
                if(m_iChannel == Define.ORG_DM_CH_IDX)
                    m_MfmData[i].DMFlag = true;
            }
        }

        public void Clear()
        {
            ClearPercent();
            ClearTouch();
        }

        public void ClearTouch()
        {
            m_bTouch = false;
        }
        public void ClearPercent()
        {
            m_iDCnt = 0;
            m_dSumPercent = 0.0;
            m_dAvgPercent = 0.0;
        }

        /// <summary>
        /// MfmData.Clear also resets DMFlag, so the flag is set again for the DM channel.
        /// </summary>
        public void ClearMfm()
        {
            m_iDCnt = 0;
            m_dSumPercent = 0.0;
            m_dAvgPercent = 0.0;

            for (int i = 0; i < Define.MAX_MFM_CNT; i++)
            {
                m_MfmData[i].Clear();
                if (m_iChannel == Define.ORG_DM_CH_IDX)
                    m_MfmData[i].DMFlag = true;
            }
        }

        public void SetPercent(string Val)
        {
            // With the filter on, a sample containing an FF byte is logged and skipped, and it
            // does not count toward the average.
            if (CheckByteFF(Val))
            {
                PelneMex.SystemLog.DBGOUT("[CH:" + m_iChannel.ToString("D2") + "][DATA DEL][" + Val + "]");
                return;
            }

            // Parses the six hex digits as a 24-bit two's-complement value, so "FFFFFE" (16777214)
            // becomes -(16777216 - 16777214) = -2.
            double val = Convert.ToInt32(Val, 16);
            if (val >= Math.Pow(2, 23))
                val = -(Math.Pow(2, 24) - val);

            m_dSumPercent += val;
            m_iDCnt++;

            // Example: with AvgCnt 4 and SenseLoop 10, samples that sum to 400 give 400 / 4 / 10 ×
            // 0.1 = 1.0, shown as "1.000".
            if (m_iDCnt == Define.AvgCnt)
            {
                Average();
            }
            else if (m_iDCnt > Define.AvgCnt)
            {
                // The count resets whenever it reaches AvgCnt, so this runs only when AvgCnt has
                // been lowered below the current count; it divides by the real count instead.
                AverageOver();
            }
        }
        public void SetPercentOneChannel(string Val)
        {
            // Parsing comes before the filter check, so a non-hex value throws even when the
            // filter would have dropped it.
            double Tmp = Convert.ToInt32(Val, 16);
            if (CheckByteFF(Val))
            {
                PelneMex.SystemLog.DBGOUT("[CH:" + m_iChannel.ToString("D2") + "][DATA DEL][" + Val + "]");
                return;
            }

            if (Tmp >= Math.Pow(2, 23))
                Tmp = -(Math.Pow(2, 24) - Tmp);

            // No accumulation here: 0x000064 (100) with SenseLoop 10 is published at once as 100 /
            // 10 × 0.1 = 1.0.
            Tmp = Tmp / Define.SenseLoop;
            m_dAvgPercent = Tmp * BIT_UNIT_VAL;
        }

        private void Average()
        {
            double Tmp = m_dSumPercent;
            Tmp = Tmp / Define.AvgCnt;
            Tmp = Tmp / Define.SenseLoop;
            Tmp *= BIT_UNIT_VAL;
            m_dAvgPercent = Tmp;
            m_iDCnt = 0;
            m_dSumPercent = 0.0;
        }

        private void AverageOver()
        {
            double Tmp = m_dSumPercent;
            Tmp = Tmp / m_iDCnt;
            Tmp = Tmp / Define.SenseLoop;
            Tmp *= BIT_UNIT_VAL;
            m_dAvgPercent = Tmp;
            m_iDCnt = 0;
            m_dSumPercent = 0.0;
        }
        /// <summary>
        /// Returns true (drop) only when PercentFilter is on and one of the three byte pairs is
        /// "FF". The exact value "0000FF" is kept, and so are values starting with FFFFF or FFFFE,
        /// which are the small negatives -1 to -32. Example: "12FF34" is dropped, and "FFFFF0"
        /// (-16) is kept.
        /// </summary>
        private bool CheckByteFF(string Val)
        {
            if (Define.PercentFilter == false)
                return false;
            else
            {
                if (Val == "0000FF")
                    return false;
                else if (Val.Substring(0, 5) == "FFFFF" | Val.Substring(0, 5) == "FFFFE")
                    return false;
                else
                {
                    for (int i = 0; i < 6; i += 2)
                    {
                        if (Val.Substring(i, 2) == "FF")
                            return true;
                    }

                    return false;
                }
            }
        }

        public void SetMfm(int mfm, string val)
        {
            m_MfmData[mfm].Set(val);
        }

        public string GetMfmDataString()
        {
            string ret = "";
            int MFM_DISPLAY_CNT;

            // Admin sees all records 0 to 12, and every other login sees only record 0. The loops
            // below use <=, so this is the last index and not a count.
            MFM_DISPLAY_CNT = Define.LoginId == Define.LoginIds.Admin ? Define.MAX_MFM_CNT - 1 : 0;
            //sence
            for (int i = 0; i <= MFM_DISPLAY_CNT; i++)
            {
                ret += string.Format(" {0}", m_MfmData[i].Sense);
            }

            //Ref
            for (int i = 0; i <= MFM_DISPLAY_CNT; i++)
            {
                // The DM channel shows the raw integer reference, because its fReference is never
                // computed, and the other channels show the scaled reference.
                if (m_iChannel == Define.ORG_DM_CH_IDX)
                {
                    ret += string.Format(" {0}", m_MfmData[i].Reference);
                }
                else
                {
                    ret += string.Format(" {0:F3}", m_MfmData[i].fReference);
                }
            }

            return ret;
        }
    }
}
