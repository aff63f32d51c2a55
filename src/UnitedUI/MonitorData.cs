/*
 * Holds the nine ChannelData objects, a per-channel enable mask and the log writers. Packet
 * decoding calls SetPercent, SetTouch, SetMfmData and SetChEnable. Percent packets carry a
 * 4-hex-digit one-hot channel code, which getChannel maps to an index and then moves to an enabled
 * channel. Only channels 2, 3 and 8 get percent and MFM updates and logs, written to display slots
 * 0, 1 and 2. Every log write also requires GlobalVariables.gMonLogEnabled.
 */
using PelneMex;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using static PelneMex.SystemLog;

namespace UnitedUI
{
    class MonitorData
    {
        /// <summary>
        /// Maps each one-hot channel code to a hardware index. For example, "0400" is 0, "1000" is
        /// 2 and "0200" is 8 (DM).
        /// </summary>
        static Dictionary<string, int> C_DIC_CHANNEL_IDX = new Dictionary<string, int>
        {
            {"0100", 7},
            {"0200", 8},
            {"0400", 0},
            {"0800", 1},
            {"1000", 2},
            {"2000", 3},
            {"4000", 4},
            {"8000", 5},
            {"0001", 6},
        };

        public bool[] ChannelEnable => m_baChEnable;

        bool[] m_baChEnable = new bool[Define.MAX_CH_CNT];
        List<ChannelData> m_listChannelData = new List<ChannelData>();
        /// <summary>
        /// Sized for nine channels, but only the first MAX_DISPLAY_CH_CNT entries, one per display
        /// slot, are ever created.
        /// </summary>
        MonitoringLog[] m_mfmLog = new MonitoringLog[Define.MAX_CH_CNT];
        MonitoringLog[] m_percentLog = new MonitoringLog[Define.MAX_CH_CNT];
        MonitoringLog m_touchLog = new MonitoringLog();

        public MonitorData()
        {
            for (int i = 0; i < Define.MAX_CH_CNT; i++)
            {
                m_listChannelData.Add(new ChannelData(i));
                m_baChEnable[i] = true;
            }

            // The touch log gets one column for each non-DM display slot, which matches the two
            // values that SetTouch writes.
            m_touchLog.Path = Application.StartupPath + "\\log\\touch\\";
            m_touchLog.PrefixFileName = "TOUCH_OUTPUT";
            for (int i = 0; i < Define.MAX_DISPLAY_CH_CNT; i++)
            {
                m_mfmLog[i] = new MonitoringLog();
                m_percentLog[i] = new MonitoringLog();
                m_percentLog[i].HeaderText += " PERCNET(%)";
                m_mfmLog[i].Path = Application.StartupPath + "\\log\\mfm\\";
                m_percentLog[i].Path = Application.StartupPath + "\\log\\percent\\";
                if (i == Define.DISPLAY_DM_CH_IDX)
                {
                    m_mfmLog[i].PrefixFileName = "MFM_DATA_CH_DM";
                    m_percentLog[i].PrefixFileName = "PERCENT_CH_DM";
                }
                else
                {
                    m_touchLog.HeaderText += string.Format(" CH_{0}", (i + 1));
                    m_mfmLog[i].PrefixFileName = string.Format("MFM_DATA_CH_{0}", (i + 1).ToString());
                    m_percentLog[i].PrefixFileName = string.Format("PERCENT_CH_{0}", (i + 1).ToString());
                }

                int MFM_DISPLAY_CNT;

                // LoginId is read here once, so the MFM header width is fixed when this object is
                // built. Admin gets 13 SEN and 13 REF columns, and every other login gets one of
                // each.
                MFM_DISPLAY_CNT = Define.LoginId == Define.LoginIds.Admin ? Define.MAX_MFM_CNT - 1 : 0;
                for (int j = 0; j <= MFM_DISPLAY_CNT; j++)
                    m_mfmLog[i].HeaderText += string.Format(" SEN_MFM{0}", j);

                for (int j = 0; j <= MFM_DISPLAY_CNT; j++)
                    m_mfmLog[i].HeaderText += string.Format(" REF_MFM{0}", j);

            }



        }

        public void Clear()
        {
            for (int i = 0; i < Define.MAX_CH_CNT; i++)
                m_listChannelData[i].Clear();

            // Clears only channel values. The enable mask stays as it is, except that DM is forced
            // on.
            m_baChEnable[Define.ORG_DM_CH_IDX] = true;
        }

        public void ClearTouch()
        {
            for (int i = 0; i < Define.MAX_CH_CNT; i++)
                m_listChannelData[i].ClearTouch();
        }

        public void ClearPercent()
        {
            for (int i = 0; i < Define.MAX_CH_CNT; i++)
                m_listChannelData[i].ClearPercent();
        }

        public void SetPercent(Packet rp)
        {
            int channel = getChannel(rp.Channel);
            if (channel == -1)
                return;

            // After remapping, a sample that lands on any channel other than 2, 3 or 8 is dropped.
            if (channel == Define.ORG_DM_CH_IDX || channel == Define.ORG_CH1_IDX || channel == Define.ORG_CH2_IDX)
            {
                m_listChannelData[channel].SetPercent(rp.Percent);
                //Log
                if (Define.GV.gMonLogEnabled)
                {
                    // All three slots are written on every accepted sample, using each channel's
                    // last published average, so the same value repeats until a new average is
                    // published.
                    m_percentLog[Define.DISPLAY_DM_CH_IDX].Print(m_listChannelData[Define.ORG_DM_CH_IDX].Percent);
                    m_percentLog[Define.DISPLAY_CH1_IDX].Print(m_listChannelData[Define.ORG_CH1_IDX].Percent);
                    m_percentLog[Define.DISPLAY_CH2_IDX].Print(m_listChannelData[Define.ORG_CH2_IDX].Percent);
                }
            }
        }

        public void SetPercentOneChannel(Packet rp)
        {
            int channel = getChannel(rp.Channel);
            if (channel == -1)
                return;

            if (channel == Define.ORG_DM_CH_IDX || channel == Define.ORG_CH1_IDX || channel == Define.ORG_CH2_IDX)
            {
                m_listChannelData[channel].SetPercentOneChannel(rp.Percent);
            }
        }

        public ChannelData GetData(int channel)
        {
            return m_listChannelData[channel];
        }

        public void SetTouch(string touchStr)
        {
            // Eight flags, one for each channel 0 to 7. The DM channel has no touch state.
            bool[] ba = new bool[Define.MAX_CH_CNT - 1];
            Function.IntToBinArr(System.Convert.ToInt16(touchStr, 16), ba);

            for (int i = 0; i < Define.ORG_DM_CH_IDX; i++)
            {
                m_listChannelData[i].Touch = ba[i];
            }

            // Only CH1 and CH2 (hardware channels 2 and 3) are logged.
            if (Define.GV.gMonLogEnabled)
            {
                string log = "";
                log += m_listChannelData[Define.ORG_CH1_IDX].Touch ? " 1" : " 0";
                log += m_listChannelData[Define.ORG_CH2_IDX].Touch ? " 1" : " 0";
                m_touchLog.Print(log);
            }
        }

        public void SetChEnable(string Val)
        {
            Function.IntToBinArr(System.Convert.ToInt16(Val, 16), m_baChEnable);
            // DM stays enabled whatever the mask says, and this keeps getChannel's search able to
            // end on an enabled channel.
            m_baChEnable[Define.ORG_DM_CH_IDX] = true;

        }
        /// <summary>
        /// Returns -1 for an unknown code. Otherwise it starts at the mapped index and walks
        /// downward, wrapping from 0 to 8, until it finds an enabled channel. If it comes back to
        /// the start, it returns the start. Example: "1000" maps to 2, and if channels 2 and 1 are
        /// disabled but 0 is enabled, the result is 0.
        /// </summary>
        private int getChannel(string chStr)
        {
            if (!C_DIC_CHANNEL_IDX.Keys.Contains(chStr))
                return -1;

            int ret = C_DIC_CHANNEL_IDX[chStr];
            int i = ret;
            while (!m_baChEnable[i])
            {
                i--;
                if (i == -1)
                    i = Define.MAX_CH_CNT - 1;

                if (i == ret)
                    break;
            }

            return i;
        }

        public void SetMfmData(int ch, int mfm, string Val)
        {
            // Unlike percent data, ch here is the slot position in the packet and is not remapped
            // through the enable mask.
            if (ch == Define.ORG_DM_CH_IDX || ch == Define.ORG_CH1_IDX || ch == Define.ORG_CH2_IDX)
            {
                m_listChannelData[ch].SetMfm(mfm, Val);
                if (Define.GV.gMonLogEnabled)
                {
                    // One log line is written per full sweep, when the last MFM record (index 12)
                    // arrives.
                    if (mfm == (Define.MAX_MFM_CNT - 1))
                    {
                        if (ch == Define.ORG_DM_CH_IDX)
                            m_mfmLog[Define.DISPLAY_DM_CH_IDX].Print(m_listChannelData[ch].GetMfmDataString());
                        else if (ch == Define.ORG_CH1_IDX)
                            m_mfmLog[Define.DISPLAY_CH1_IDX].Print(m_listChannelData[ch].GetMfmDataString());
                        else if (ch == Define.ORG_CH2_IDX)
                            m_mfmLog[Define.DISPLAY_CH2_IDX].Print(m_listChannelData[ch].GetMfmDataString());
                    }
                }
            }
        }
    }
}
