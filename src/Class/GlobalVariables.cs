/*
 * Shared application state: one relay object, a monitor-log switch, and three delegate fields that
 * forms fill in so that received values can be shown on the UI thread.
 */
using Class.Data;

namespace Class
{
    class GlobalVariables
    {
        public JigRelay Relay = new JigRelay();

        //InvokeRequired시 Control에 표시 하고자 할때 함수 포인터
        public delegate void DelDisplaySpeed(ushort speed);
        public delegate void DelDisplayChipId(string chipId);
        public delegate void DelDisplayMonInterval(ushort speed);

        public DelDisplaySpeed delDisplaySpeed;
        public DelDisplayChipId delDisplayChipId;
        public DelDisplayMonInterval delDisplayMonInterval;

        /// <summary>
        /// Checked by MonitorData before any percent, touch or MFM log line is written.
        /// </summary>
        public bool gMonLogEnabled = false;

    }
}
