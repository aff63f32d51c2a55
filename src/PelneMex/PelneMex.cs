/*
 * Models an 8-bit device register with a per-bit write mask, writes timestamped text logs, and
 * frames and classifies the "@"-prefixed packets exchanged with a jig. SingleRegister.SetVal
 * merges a new hex value with the stored one so masked bits keep their old state, and reports
 * parse failures through SystemLog. MonitoringLog and SystemLog append lines to files under static
 * mutexes, so concurrent writers in this process do not interleave. PacketBase.RecvSet splits a
 * received frame into head and data, resolves its class and kind from the head, then hands off to
 * three subclass extractors. GetSendPacketString builds outgoing frames by looking up the
 * two-letter head by the Kinds value's position in m_dicPacket.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Threading;

namespace PelneMex
{
    /// <summary>
    /// One 8-bit register whose value is held as a hex string, with eight bit names and eight
    /// write-enable flags that SetVal uses as a mask.
    /// </summary>
    internal class SingleRegister
    {
        private string m_addr = "";
        private string m_value = "";
        private bool m_adminOnly = false;
        public bool IsPreserve { get { return m_isPreserve; } }

        private string[] m_bitName = new string[8];
        /// <summary>
        /// Write mask: every constructor sets all eight entries true, and SetVal keeps the old
        /// state of any bit whose entry is false.
        /// </summary>
        private bool[] m_bitEnabled = new bool[8];
        private bool m_isPreserve = false;

        private string m_regName = "";

        public string RegName { get { return m_regName; } }

        public string Addr { get { return m_addr; } }
        public string Value { get { return m_value; } }
        public bool AdminOnly { get { return m_adminOnly; } }
        public string[] BitName { get { return m_bitName; } }
        /// <summary>
        /// The setter replaces the whole array; SetVal reads indexes 0 to 7, so a shorter array
        /// makes SetVal throw inside its catch and leaves the value unchanged.
        /// </summary>
        public bool[] BitEnabled { get { return m_bitEnabled; } set { m_bitEnabled = value; } }

        /// <summary>
        /// Copies exactly the first eight names, so bitNames needs at least eight entries or the
        /// constructor throws; extra entries are ignored.
        /// </summary>
        public SingleRegister(string addr, string value, bool adminOnly, bool isPreserve, string[] bitNames)
        {
            m_addr = addr;
            m_value = value;
            m_adminOnly = adminOnly;
            m_isPreserve = isPreserve;

            for (int i = 0; i < 8; i++)
            {
                m_bitName[i] = bitNames[i];
                m_bitEnabled[i] = true;
            }
        }
        /// <summary>
        /// Starts the value at "00" and also keeps a register name; the same eight-name requirement
        /// applies.
        /// </summary>
        public SingleRegister(string addr, bool adminOnly, bool isPreserve, string regName, string[] bitNames)
        {
            m_addr = addr;
            m_value = "00";
            m_adminOnly = adminOnly;
            m_isPreserve = isPreserve;
            m_regName = regName;
            for (int i = 0; i < 8; i++)
            {
                m_bitName[i] = bitNames[i];
                m_bitEnabled[i] = true;
            }


        }
        /// <summary>
        /// Bit names are empty strings, IsPreserve stays false and RegName stays empty from the
        /// field initializers.
        /// </summary>
        public SingleRegister(string addr, string value)
        {
            m_addr = addr;
            m_value = value;
            m_adminOnly = false;

            for (int i = 0; i < 8; i++)
            {
                m_bitName[i] = "";
                m_bitEnabled[i] = true;
            }
        }

        /// <summary>
        /// Parses both the new and the stored hex values into bit arrays, copies the old bit into
        /// each masked position, and stores the merged result. With all bits enabled the new value
        /// is taken whole; if any step throws, m_value is left as it was.
        /// </summary>
        public void SetVal(string val)
        {
            int iVal;
            bool[] valarr = new bool[8];
            bool[] oldValArr = new bool[8];
            try
            {
                // Base-16 parsing throws on non-hex text or on more than four hex digits; either
                // case lands in the catch below.
                iVal = Convert.ToInt16(val,16);
                Function.IntToBinArr(iVal, valarr, 8);
                // The stored value is parsed too, so an invalid string placed by ForceSetVal also
                // makes every later SetVal fail.
                iVal = Convert.ToInt16(m_value,16);
                Function.IntToBinArr(iVal, oldValArr, 8);
                for (int i = 0; i < 8; i++)
                {
                    // The mask index is mirrored (7 - i) against array position i, so the mask and
                    // the value arrays are indexed in opposite orders; changing either indexing
                    // changes which bit is protected.
                    if( m_bitEnabled[7-i] == false ){
                        valarr[i] = oldValArr[i];
                    }
                }
                iVal = Function.BinArrToInt(valarr, 8);
                // "X2" gives uppercase hex with at least two digits, e.g. 10 is stored as "0A".
                m_value = iVal.ToString("X2");
            }
            catch (Exception ex)
            { 
                SystemLog.ERROUT(ex.Message) ;
                SystemLog.ERROUT(ex.StackTrace);
            }
        }

        /// <summary>
        /// Stores the string as given, bypassing the mask, the parsing and the "X2" formatting.
        /// </summary>
        public void ForceSetVal(string val)
        {
            m_value = val;
        }
    }
    /// <summary>
    /// Appends timestamped lines to a text file named from Path and PrefixFileName, writing
    /// HeaderText once when the file is first created.
    /// </summary>
    internal class MonitoringLog
    {    
        /// <summary>
        /// Ends with a separator because Print joins the prefix straight onto the path.
        /// </summary>
        private string m_sPath = System.Windows.Forms.Application.StartupPath + "\\";
        private string m_sPrefixFName = "";
        private string m_headerText = "";

        public string Path { get { return m_sPath; } set { m_sPath = value; } }
        public string PrefixFileName { get { return m_sPrefixFName; } set { m_sPrefixFName = value; } }
        public string HeaderText { get { return m_headerText; } set { m_headerText = value; } }

        public MonitoringLog()
        { }
        public MonitoringLog(string path)
        {
            m_sPath = path;
        }

        public void Print(string msg){
            string FileName, PrcMsg;

            DateTime currentTime = DateTime.Now;
            // Only the time of day is stamped, so lines from different days in one file cannot be
            // told apart by their stamp.
            string current_time = String.Format("[{0:D2}:{1:D2}:{2:D2}:{3:D3}] ",    currentTime.Hour,
                                                            currentTime.Minute,
                                                            currentTime.Second,
                                                            currentTime.Millisecond);


            // E.g. Path "logs\" and prefix "run1" give "logs\run1.txt"; a Path without a trailing
            // separator glues the prefix onto the folder name.
            FileName = String.Format("{0}{1}.txt", m_sPath, m_sPrefixFName);
            PrcMsg = current_time + msg;

            // The mutex is static, so every MonitoringLog instance waits on the same lock; it is
            // unnamed, so it only orders threads within this process.
            m_PrtMutex.WaitOne();
            try
            {
                if(!Directory.Exists(m_sPath)){
                    Directory.CreateDirectory(m_sPath);
                }                
                // The header is written only when this call creates the file; an existing file
                // never gets one, and an empty header still writes a blank line.
                if(!File.Exists(FileName)){
                    FileStream fs = new FileStream(FileName, FileMode.CreateNew);
                    fs.Close();

                    using (StreamWriter sw = new StreamWriter(FileName, true)){
                        sw.WriteLine(m_headerText);
                    }
                }
                using(StreamWriter sw = new StreamWriter(FileName, true)){
                    sw.WriteLine(PrcMsg);
                }
            }
            finally
            {
                // Released in finally so a failed file operation does not leave the lock held; the
                // exception itself still reaches the caller.
                m_PrtMutex.ReleaseMutex();
            }


        }

        static Mutex m_PrtMutex = new Mutex();
    }

    /// <summary>
    /// Process-wide file logger writing general, error and debug lines to files named after the
    /// product in SPath.
    /// </summary>
    internal class SystemLog
    {
        public static string SPath { get {return m_sPath;} set {m_sPath = value;} }
        public static bool SysLogEnabled { get {return m_sysLogEnabled;} set {m_sysLogEnabled = value;} }

        /// <summary>
        /// Off by default; while false, every method returns at once and nothing is written,
        /// including errors reported by SingleRegister.SetVal.
        /// </summary>
        static bool m_sysLogEnabled = false;

        /// <summary>
        /// Already ends with a separator, and each file name format adds another one before the
        /// product name.
        /// </summary>
        static string m_sPath = System.Windows.Forms.Application.StartupPath + "\\system\\";

        public static void LOGOUT(string msg)
        {
            if (!m_sysLogEnabled) return;

            string FileName, formatted;
            DateTime _now = DateTime.Now;
            string _time = String.Format("[{0:D2}:{1:D2}:{2:D2}:{3:D3}] ",
                                _now.Hour,
                                _now.Minute,
                                _now.Second,
                                _now.Millisecond);

            FileName = String.Format("{0}\\{1}.log", m_sPath, Application.ProductName);
            formatted = _time + msg;
            // Shared with ERROUT and ExceptionLog, so writes to the .log and .err files are
            // serialized against each other.
            mLGGMutex.WaitOne();
            try
            {
                if (!Directory.Exists(m_sPath))
                {
                    Directory.CreateDirectory(m_sPath);
                }
                if (!File.Exists(FileName))
                {
                    FileStream fs = new FileStream(FileName, FileMode.CreateNew);
                    fs.Close();
                }
                using (StreamWriter sw = new StreamWriter(FileName, true))
                {
                    sw.WriteLine(formatted);
                }
            }
            finally
            {
                mLGGMutex.ReleaseMutex();
            }
        }

        /// <summary>
        /// Writes to the .err file; unlike LOGOUT, the stamp has no trailing space, so the message
        /// follows the closing bracket directly.
        /// </summary>
        public static void ERROUT(string msg)
        {
            if (!m_sysLogEnabled) return;

            string FileName, formatted;
            DateTime _now = DateTime.Now;
            string _time = String.Format("[{0:D2}:{1:D2}:{2:D2}:{3:D3}]",
                                                _now.Hour,
                                                _now.Minute,
                                                _now.Second,
                                                _now.Millisecond);

            FileName = String.Format("{0}\\{1}.err", m_sPath, Application.ProductName);
            formatted = _time + msg;
            mLGGMutex.WaitOne();
            try
            {
                if (!Directory.Exists(m_sPath))
                {
                    Directory.CreateDirectory(m_sPath);
                }
                if (!File.Exists(FileName))
                {
                    FileStream fs = new FileStream(FileName, FileMode.CreateNew);
                    fs.Close();
                }
                using (StreamWriter sw = new StreamWriter(FileName, true))
                {
                    sw.WriteLine(formatted);
                }
            }
            finally
            {
                mLGGMutex.ReleaseMutex();
            }
        }

        /// <summary>
        /// Same pattern as LOGOUT but writes to the .dbg file with a "DEBUG" stamp.
        /// </summary>
        public static void DBGOUT(string msg)
        {
            if (!m_sysLogEnabled) return;

            string FileName, formatted;
            DateTime _now = DateTime.Now;
            string _time = String.Format("[DEBUG {0:D2}:{1:D2}:{2:D2}:{3:D3}] ",
                                 _now.Hour,
                                 _now.Minute,
                                 _now.Second,
                                 _now.Millisecond);

            FileName = String.Format("{0}\\{1}.dbg", m_sPath, Application.ProductName);
            formatted = _time + msg;
            // A separate mutex covers the .dbg file, so debug writes do not wait on .log or .err
            // writers.
            mDBGMutex.WaitOne();
            try
            {
                if (!Directory.Exists(m_sPath))
                {
                    Directory.CreateDirectory(m_sPath);
                }
                if (!File.Exists(FileName))
                {
                    FileStream fs = new FileStream(FileName, FileMode.CreateNew);
                    fs.Close();
                }

                using (StreamWriter sw = new StreamWriter(FileName, true))
                {
                    sw.WriteLine(formatted);
                }
            }
            finally
            {
                mDBGMutex.ReleaseMutex();
            }
        }

        /// <summary>
        /// Writes two lines with the same stamp to the .err file: the exception message, then its
        /// stack trace.
        /// </summary>
        public static void ExceptionLog(Exception ex)
        {
            if (!m_sysLogEnabled) return;

            string FileName, FormattedExMsg, Message;
            DateTime _now = DateTime.Now;
            Message = String.Format("[{0:D2}:{1:D2}:{2:D2}:{3:D3}]",
                                                      _now.Hour,
                                                      _now.Minute,
                                                      _now.Second,
                                                      _now.Millisecond);

            FileName = String.Format("{0}\\{1}.err", m_sPath, Application.ProductName);
            // ex is dereferenced here, before the mutex is taken, so a null argument throws
            // without touching the lock.
            FormattedExMsg = Message + ex.Message + "\n";
            FormattedExMsg += Message + ex.StackTrace;

            mLGGMutex.WaitOne();
            try
            {
                if (!Directory.Exists(m_sPath))
                {
                    Directory.CreateDirectory(m_sPath);
                }
                if (!File.Exists(FileName))
                {
                    FileStream fs = new FileStream(FileName, FileMode.CreateNew);
                    fs.Close();
                }

                using (StreamWriter sw = new StreamWriter(FileName, true))
                {
                    sw.WriteLine(FormattedExMsg);
                }
            }
            finally
            {
                mLGGMutex.ReleaseMutex();
            }
        }

        private static Mutex mDBGMutex = new Mutex();
        private static Mutex mLGGMutex = new Mutex();
    }

    /// <summary>
    /// Base for packets: parses received frames of the form "@", two-letter head, data, one
    /// trailing character, and builds outgoing frames of that shape ending in "#".
    /// </summary>
    internal abstract class PacketBase
    {
        public string[] VerifyResult { get; } = new string[3];
        public string JigLibVer { get { return m_jigLibVer; } set { m_jigLibVer = value; } }

        /// <summary>
        /// Maps the head's first letter to a class; it is public, static and mutable, so any change
        /// affects every instance.
        /// </summary>
        public static Dictionary<string, Classes> m_dicClass = new Dictionary<string, Classes>()
        {
            {"E", Classes.Eeprom},
            {"R", Classes.Register},
            {"M", Classes.Monitor},
            {"H", Classes.HW},
            {"T", Classes.Test},
            {"D", Classes.Debug}
        };

        /// <summary>
        /// Entry order must follow the Kinds numbering, because GetSendPacketString finds a head by
        /// position; inserting or reordering entries sends the wrong head.
        /// </summary>
        protected static Dictionary<string, Kinds> m_dicPacket = new Dictionary<string, Kinds>()
        {
            {"RA", Kinds.RegReadBaseInfo},  //R Register type
            {"RC", Kinds.RegReadChipId},
            {"RH", Kinds.RegWriteChipId},
            {"RI", Kinds.RegSwReset},       //IC, SW reset
            {"RJ", Kinds.RegReadJigEeprom}, //Jig에 저장된정보를 읽
            {"RK", Kinds.RegWriteJigEeprom},//Jig에 저장된정보를 기록
            {"RL", Kinds.RegWriteIcEeprom}, //IC에 저장된정보를 기록
            { "RM", Kinds.RegMonMfm},       //IC 모니터링 - monitoring 추가
            { "RN", Kinds.RegClearIcEeprom},//IC ERASE EEPROM
            { "RO", Kinds.RegMonPercentOneCh},//IC 모니터링 - monitoring 추가
            { "RP", Kinds.RegMonPercent},
            { "RR", Kinds.RegRead},
            { "RT", Kinds.RegMonTouch},
            { "RV", Kinds.RegVerifyIcEeprom},
            { "RW", Kinds.RegWrite},
            { "RX", Kinds.RegSingleRead},
            { "RY", Kinds.RegSingleWrite},

            { "MR", Kinds.MonReadMonInterval},
            { "MW", Kinds.MonSetMonInterval},

            { "HR", Kinds.HwReadRelayStatus},
            { "HW", Kinds.HwSetRelayStatus},

            { "HF", Kinds.HwReadJigFwVer},
            {"HL", Kinds.HwReadJigLibVer},
            {"HD", Kinds.HwReadJigI2cSpeed},
            {"HP", Kinds.HwSetJigI2cSpeed}
        };

        /// <summary>
        /// Eeprom, Test and Debug appear in m_dicClass, but GetPacketKind assigns a kind only for
        /// Register, Monitor and HW.
        /// </summary>
        public enum Classes
        {
            None = -1,
            Eeprom = 0,
            Register,
            Monitor,
            HW,
            Test,
            Debug
        };

        /// <summary>
        /// Values 0 to 24 match the positions in m_dicPacket; PK_NONE has no entry there.
        /// </summary>
        public enum Kinds
        {
            PK_NONE = -1,
            RegReadBaseInfo = 0,          //"RA"
            RegReadChipId,          //"RC"
            RegWriteChipId,         //"RH"
            RegSwReset,             //"RI"
            RegReadJigEeprom,      //"RJ"
            RegWriteJigEeprom,      //"RK"
            RegWriteIcEeprom,     //"RL"
            RegMonMfm,               //"RM"     
            RegClearIcEeprom,       //"RN"
            RegMonPercentOneCh,     //"RO"
            RegMonPercent,          //"RP"
            RegRead,                //"RR"
            RegMonTouch,            //"RT"
            RegVerifyIcEeprom,      //"RV"
            RegWrite,               //"RW"
            RegSingleRead,          //"RX"
            RegSingleWrite,         //"RY"

            MonReadMonInterval,           //"MR"   
            MonSetMonInterval,            //"MW"

            HwReadRelayStatus,              //"HR"
            HwSetRelayStatus,               //"HW",

            HwReadJigFwVer,


            HwReadJigLibVer,
            HwReadJigI2cSpeed,
            HwSetJigI2cSpeed
        };

        /// <summary>
        /// Set by the kind setters and not reset by RecvSet, so it can carry over from an earlier
        /// frame.
        /// </summary>
        protected bool m_bPKData = false;
        protected string m_sRecv;

        protected Classes m_PKClass = Classes.None;
        protected Kinds m_PKKind = Kinds.PK_NONE;

        protected string m_sHead;
        protected string m_sData; //buf from m_sHead+1 ~ the end of recv

        protected string m_sChStr;
        protected string m_sPercent;
        protected int m_iRCnt;
        protected string m_sRegData;
        protected int m_iMfmNo;
        protected string m_sSucc;

        protected string m_sFWVer;
        protected string m_sMakeDate;
        protected string m_sFWTargetIC;
        protected string m_jigLibVer;
        protected ushort m_jigI2cSpeed;
        protected ushort m_monInterval;

        /// <summary>
        /// RecvSet runs all three extractors for every frame, in the order Hardware, Register,
        /// Monitoring, with no filtering by class here.
        /// </summary>
        public abstract void ExtractPacket_Hardware();
        public abstract void ExtractPacket_Monitoring();
        public abstract void ExtractPacket_Register();

        public bool IsPacket { get { return m_bPKData; } }
        public Kinds Kind { get { return m_PKKind; } }
        public string Channel { get { return m_sChStr; } }
        public string Percent { get { return m_sPercent; } }
        public int RCount { get { return m_iRCnt; } }
        public string RegData { get { return m_sRegData; } }
        public string Succ { get { return m_sSucc; } }

        public string FWVersion { get { return m_sFWVer; } }
        public string FWMakeDate { get { return m_sMakeDate; } }
        public string FWTargetIC { get { return m_sFWTargetIC; } }

        protected void RecvSet(string recvdata)
        {
            m_sRecv = recvdata;
            m_sHead = m_sRecv.Substring(1, 2);

            // Class must be set first, since GetPacketKind switches on it.
            GetPacketClass();   //set m_PKClass
            GetPacketKind();    //set m_PKKind

            // Length is total minus four (start, two head characters, end), starting after the
            // head.
            m_sData = m_sRecv.Substring(3, m_sRecv.Length - 1 - 2 - 1);

            ExtractPacket();
        }

        private void ExtractPacket()
        {
            ExtractPacket_Hardware();
            ExtractPacket_Register();
            ExtractPacket_Monitoring();
        }

        /// <summary>
        /// Only Register, Monitor and HW heads get a kind; for other classes IsPacket and Kind keep
        /// whatever values they had before.
        /// </summary>
        private void GetPacketKind()
        {
            switch (m_PKClass)
            {
                case Classes.Register:
                    SetPacketKind_Register();
                    break;
                case Classes.Monitor:
                    SetPacketKind_Monitoring();
                    break;
                case Classes.HW:
                    SetPacketKind_Hardware();
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Looks up only the first letter of the head; an unknown letter gives Classes.None.
        /// </summary>
        private void GetPacketClass()
        {
            if (m_dicClass.ContainsKey(m_sHead.Substring(0, 1)))
            {
                m_PKClass = m_dicClass[m_sHead.Substring(0, 1)];
            }
            else
            {
                m_PKClass = Classes.None;
            }
        }

        /// <summary>
        /// Assumes a valid packet, then clears the flag for an unknown head; Kind is left unchanged
        /// in that case.
        /// </summary>
        private void SetPacketKind_Register()
        {
            m_bPKData = true;

            switch (m_sHead)
            {
                case "RT": m_PKKind = Kinds.RegMonTouch; break;
                case "RP": m_PKKind = Kinds.RegMonPercent; break; //monitoring type
                case "RO": m_PKKind = Kinds.RegMonPercentOneCh; break;
                case "RM": m_PKKind = Kinds.RegMonMfm; break;
                    
                case "RR": m_PKKind = Kinds.RegRead; break; //Register type 
                case "RW": m_PKKind = Kinds.RegWrite; break;
                case "RC": m_PKKind = Kinds.RegReadChipId; break;
                case "RH": m_PKKind = Kinds.RegWriteChipId; break;
                case "RA": m_PKKind = Kinds.RegReadBaseInfo; break;
                case "RI": m_PKKind = Kinds.RegSwReset; break;
                case "RX": m_PKKind = Kinds.RegSingleRead; break;
                case "RY": m_PKKind = Kinds.RegSingleWrite; break;
                case "RJ": m_PKKind = Kinds.RegReadJigEeprom; break;
                case "RK": m_PKKind = Kinds.RegWriteJigEeprom; break;
                case "RL": m_PKKind = Kinds.RegWriteIcEeprom; break;
                case "RN": m_PKKind = Kinds.RegClearIcEeprom; break;
                case "RV": m_PKKind = Kinds.RegVerifyIcEeprom; break;

                default: m_bPKData = false; break;
            }
        }
        private void SetPacketKind_Monitoring()
        {
            m_bPKData = true;
            switch (m_sHead)
            {
                case "MR": m_PKKind = Kinds.MonReadMonInterval; break;
                case "MW": m_PKKind = Kinds.MonSetMonInterval; break;
                default: m_bPKData = false; break;
            }
        }
        private void SetPacketKind_Hardware()
        {
            m_bPKData = true;
            switch (m_sHead)
            {
                case "HR": m_PKKind = Kinds.HwReadRelayStatus; break;
                case "HW": m_PKKind = Kinds.HwSetRelayStatus; break;
                case "HF": m_PKKind = Kinds.HwReadJigFwVer; break;  //h version : fw version
                case "HL": m_PKKind = Kinds.HwReadJigLibVer; break; //h library: library version
                case "HD": m_PKKind = Kinds.HwReadJigI2cSpeed; break;
                case "HP": m_PKKind = Kinds.HwSetJigI2cSpeed; break;

                default: m_bPKData = false; break;
            }
        }

        public static string GetSendPacketString(params object[] args)
        {
            string rtrstr = "";

            Kinds kind = (Kinds)args[0];
            // Positional lookup: RegRead is 11 and the twelfth entry is "RR"; PK_NONE (-1) makes
            // ElementAt throw.
            string packetHead = m_dicPacket.ElementAt((int)args[0]).Key;

            switch (kind)
            {
                case Kinds.RegReadBaseInfo:
                case Kinds.RegWriteChipId:
                case Kinds.RegRead:
                case Kinds.RegWrite:
                case Kinds.RegSingleRead:
                case Kinds.RegSingleWrite:
                case Kinds.MonSetMonInterval:
                case Kinds.HwSetRelayStatus:
                case Kinds.HwSetJigI2cSpeed:
                    // The payload is passed through as given; a missing or non-string args[1]
                    // throws here.
                    rtrstr = (string)args[1];
                    break;

                case Kinds.RegMonMfm:
                case Kinds.RegMonPercentOneCh:
                case Kinds.RegMonPercent:
                case Kinds.RegMonTouch:     //RT Register Tocuh monitoring
                    // Monitoring kinds take a bool and send "E" when true and "D" when false.
                    rtrstr = ((bool)args[1]) ? "E" : "D";
                    break;
            }
            // Kinds not listed above get an empty payload, so only the head is framed.
            rtrstr = "@" + packetHead + rtrstr + "#";

            return rtrstr;
        }
    }
}
