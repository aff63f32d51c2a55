/*
 * Static configuration and shared objects for the whole application. It holds the channel index
 * layout (nine hardware channels with DM at index 8, and hardware channels 2 and 3 shown as CH1
 * and CH2), the display slot indexes, references to open forms, and the two queues between the
 * receive thread and the packet consumer. It also holds tunables that ChannelData reads on every
 * sample.
 */
using System.Collections.Generic;

namespace UnitedUI
{
    class Define
    {
        public const int MAX_CH_CNT = 9;
        /// <summary>
        /// The last channel. MonitorData always forces this channel enabled, and it has no touch
        /// bit.
        /// </summary>
        public const int ORG_DM_CH_IDX = 8;
        public const int MAX_MFM_CNT = 13;
        public const int ORG_CH1_IDX = 2;
        public const int ORG_CH2_IDX = 3;
        public const int MAX_DISPLAY_CH_CNT = 3;
        /// <summary>
        /// The display slots map to hardware channels as slot 0 to 2, slot 1 to 3 and slot 2 to 8.
        /// </summary>
        public const int DISPLAY_CH1_IDX = 0;
        public const int DISPLAY_CH2_IDX = 1;
        public const int DISPLAY_DM_CH_IDX = 2;
        public const string C_CHIPID_ADDR = "06";
        public static FormSetI2cAddr FrmSetI2cAddr;
        /// <summary>
        /// Defaults to Engineer (value 0), not None. MonitorData reads it once when built to size
        /// its MFM log header, while ChannelData reads it on every log line.
        /// </summary>
        public static LoginIds LoginId { get; set; }
        public static FormLogin FrmLogin { get; set; }
        public static FormMain FrmMain { get; set; }
        public static FormSetI2cSpeed FrmSetI2cSpeed { get; set; }
        public static FormSetMonInterval FrmSetMonInterval { get; set; }
        public static string Version { get; } = "V1.41";
        public static string ComPort { get; set; } = "";
        public static Class.GlobalVariables GV { get; } = new Class.GlobalVariables();
        public static MonitorData MonData { get; set; } = new MonitorData();
        public static RegisterController RegControl { get; set; } = new RegisterController();

        /// <summary>
        /// Raw text chunks go into RecvDataQue, and ReceiveThread locks it while dequeuing. Parsed
        /// packets other than touch and percent monitoring go into RpkQue.
        /// </summary>
        public static Queue<string> RecvDataQue { get; set; } = new Queue<string>();
        public static Queue<Packet> RpkQue { get; set; } = new Queue<Packet>();
        //Param
        public static double[] Threshold { get; set; } = new double[9];
        public static bool PercentFilter { get; set; } = false;
        //Chip 정보
        public static string ChipId { get; set; } = "48";
        public static EMonDataDisplay MonDataDisplay { get; set; } = EMonDataDisplay.None;
        /// <summary>
        /// The number of percent samples summed before ChannelData publishes an average.
        /// </summary>
        public static int AvgCnt { get; set; } = 4;
        public static bool MonMfm { get; set; } = false;
        /// <summary>
        /// The divisor applied to every published percent.
        /// </summary>
        public static int SenseLoop { get; set; } = 0;

        public enum EMonDataDisplay
        {
            None = -1,
            Touch,
            ALL,
        }

        public enum LoginIds
        {
            None = -1,
            Engineer,
            Test,
            Work,                   
            Admin,                   
        }
    }
}
