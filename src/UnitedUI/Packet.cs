/*
 * A received packet built from one framed string and handed to the base class's RecvSet. The three
 * ExtractPacket overrides switch on the base field m_PKKind and decode m_sData. They push the
 * results into global state, such as monitor data, the register controller, chip id and relay
 * state, or into fields on this packet. UI updates go through Control.Invoke with the
 * GlobalVariables delegates, and only when the target form reference is set. Any exception while
 * decoding is logged and clears m_bPKData.
 */
using PelneMex;

namespace UnitedUI
{
    class Packet : PacketBase
    {
        /// <summary>
        /// The latest MFM packet's eight-character slice for each of the nine channels.
        /// </summary>
        private string[] m_asMfmData = new string[Define.MAX_CH_CNT];
        public Packet(string recvdata)
        {
            RecvSet(recvdata);
        }

        public override void ExtractPacket_Register()
        {
            try
            {
                switch (m_PKKind)
                {
                    case Kinds.RegMonTouch:
                        Define.MonData.SetTouch(m_sData);
                        break;
                    case Kinds.RegMonPercent:
                        // Layout: a four-hex-digit one-hot channel code followed by a
                        // six-hex-digit signed 24-bit percent.
                        m_sChStr = m_sData.Substring(0, 4);
                        m_sPercent = m_sData.Substring(4, 6);
                        Define.MonData.SetPercent(this);
                        break;
                    case Kinds.RegMonPercentOneCh:
                        m_sChStr = m_sData.Substring(0, 4);
                        m_sPercent = m_sData.Substring(4, 6);
                        Define.MonData.SetPercentOneChannel(this);
                        break;
                    case Kinds.RegMonMfm:
                        // The MFM number is 1-based on the wire, so "0D" becomes index 12, the
                        // last one, which triggers MonitorData's log line. The packet needs 2 + 9
                        // × 8 = 74 characters.
                        m_iMfmNo = System.Convert.ToInt16(m_sData.Substring(0, 2), 16) - 1;

                        for (int i = 0; i < Define.MAX_CH_CNT; i++)
                        {
                            // Slice i starts at 2 + 8i. For example, channel 8 uses characters 66
                            // to 73.
                            m_asMfmData[i] = m_sData.Substring(2 + 8 * i, 8);
                            Define.MonData.SetMfmData(i, m_iMfmNo, m_asMfmData[i]);
                        }
                        break;
                    case Kinds.RegReadBaseInfo:
                    case Kinds.RegRead:
                        m_iRCnt = System.Convert.ToInt16(m_sData.Substring(0, 2), 16);
                        // ToInt16 reads "FF" as 255, not -1, so the explicit text check is needed.
                        // SetVals is called on both outcomes, and on failure it receives -1 with
                        // whatever m_sRegData already holds.
                        if (m_sData.Substring(0, 2) == "FF" || m_iRCnt == 0)
                        {
                            m_iRCnt = -1;
                            m_sSucc = "F";
                        }
                        if (m_iRCnt > 0)
                        {
                            m_sSucc = "S";
                            m_sRegData = m_sData.Substring(2);
                        }

                        Define.RegControl.SetVals(m_iRCnt, m_sRegData);
                        break;
                    case Kinds.RegSingleRead:
                        m_sSucc = "S";
                        // Layout: two hex characters of address followed by two of value.
                        Define.RegControl.OneByteAddr = m_sData.Substring(0, 2);
                        Define.RegControl.OneByteVal = m_sData.Substring(2, 2);
                        Define.RegControl.ForceSetVal(Define.RegControl.OneByteAddr, Define.RegControl.OneByteVal);
                        break;
                    case Kinds.RegWrite:
                        // Layout: a one-character status followed by three two-character verify
                        // bytes.
                        m_sSucc = m_sData.Substring(0, 1);
                        VerifyResult[0] = m_sData.Substring(1, 2);
                        VerifyResult[1] = m_sData.Substring(3, 2);
                        VerifyResult[2] = m_sData.Substring(5, 2);
                        break;
                    case Kinds.RegReadChipId:
                    case Kinds.RegWriteChipId:
                        // The whole data string becomes the chip id. Invoke runs the delegate on
                        // the form's UI thread and waits for it to finish.
                        Define.ChipId = m_sData;
                        if (Define.FrmSetI2cAddr != null)
                        {
                            Define.FrmSetI2cAddr.Invoke(Define.GV.delDisplayChipId, m_sData);
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (System.Exception e)
            {
                PelneMex.SystemLog.ERROUT(string.Format("[Packet][_set_pk() : {0}]", m_sData));
                PelneMex.SystemLog.ERROUT(e.ToString());
                // Marks the packet's data as not decoded.
                m_bPKData = false;
            }
        }


        public override void ExtractPacket_Hardware()
        {
            try
            {
                switch (m_PKKind)
                {
                    case Kinds.HwReadRelayStatus:
                        Define.GV.Relay.Set(m_sData);
                        break;
                    case Kinds.HwReadJigFwVer:
                        // Layout: five characters of version, eight characters of date, then the
                        // target IC text up to the end.
                        m_sFWVer = m_sData.Substring(0, 5);
                        m_sMakeDate = m_sData.Substring(5, 8);
                        m_sFWTargetIC = m_sData.Substring(13);
                        break;
                    case Kinds.HwReadJigLibVer:
                        m_jigLibVer = m_sData;
                        break;
                    case Kinds.HwReadJigI2cSpeed:
                    case Kinds.HwSetJigI2cSpeed:
                        // Parsed as hex, so "0190" becomes 400.
                        m_jigI2cSpeed = System.Convert.ToUInt16(m_sData, 16);
                        if (Define.FrmSetI2cSpeed != null)
                        {
                            Define.FrmSetI2cSpeed.Invoke(Define.GV.delDisplaySpeed, m_jigI2cSpeed);
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (System.Exception e)
            {
                PelneMex.SystemLog.ERROUT(string.Format("[Packet][_set_pk() : {0}]", m_sData));
                PelneMex.SystemLog.ERROUT(e.ToString());
                m_bPKData = false;
            }
        }


        public override void ExtractPacket_Monitoring()
        {
            try
            {
                switch (m_PKKind)
                {
                    case Kinds.MonReadMonInterval:
                    case Kinds.MonSetMonInterval:
                        // Parsed as hex in the same way as the I2C speed.
                        m_monInterval = System.Convert.ToUInt16(m_sData, 16);
                        if (Define.FrmSetMonInterval != null)
                        {
                            Define.FrmSetMonInterval.Invoke(Define.GV.delDisplayMonInterval, m_monInterval);
                        }
                        break;
                }
            }
            catch (System.Exception e)
            {
                PelneMex.SystemLog.ERROUT(string.Format("[Packet][_set_pk() : {0}]", m_sData));
                PelneMex.SystemLog.ERROUT(e.ToString());
                m_bPKData = false;
            }
        }
    }
}
