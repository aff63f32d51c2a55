/*
 * Worker loop that rebuilds framed packets from raw chunks taken from Define.RecvDataQue. A frame
 * starts with '$' and ends with '#'. An incomplete frame is kept in m_sRData until the next chunk
 * completes it. Each complete frame becomes a Packet, and valid packets other than touch and
 * percent monitoring are queued on Define.RpkQue. Stop sets a volatile flag that the loop checks
 * before each chunk.
 */
using System.Threading;

namespace UnitedUI
{
    class ReceiveThread
    {
        volatile bool m_bStop = false;
        volatile string m_sRData = "";

        public void Stop()
        {
            m_bStop = true;
        }

        public void DoWork()
        {
            while (!m_bStop)
            {
                // Polls every 5 ms while no chunk is waiting.
                if (Define.RecvDataQue.Count == 0)
                {
                    Thread.Sleep(5);
                    continue;
                }

                lock (Define.RecvDataQue)
                    m_sRData = m_sRData + Define.RecvDataQue.Dequeue();

                while (m_sRData.Length > 0)
                {
                    int StIdx = m_sRData.IndexOf('$');
                    // Text with no '$' cannot start a frame, so the whole buffer is dropped.
                    if (StIdx == -1)
                    {
                        m_sRData = "";
                        break;
                    }
                    if (StIdx > 0)
                    {
                        m_sRData = m_sRData.Substring(StIdx);
                        StIdx = 0;
                    }
                    int EdIdx = m_sRData.IndexOf('#');
                    // No '#' yet, so the partial frame stays buffered for the next chunk.
                    if (EdIdx == -1)
                        break;

                    string pk_str = m_sRData.Substring(StIdx, EdIdx + 1);

                    // If a second '$' comes before the '#', the earlier unfinished frame is
                    // dropped. For example, "$AB$CD#" becomes "$CD#".
                    StIdx = pk_str.LastIndexOf('$');
                    if (StIdx != 0)
                        pk_str = pk_str.Substring(StIdx);

                    Packet tmpRP = new Packet(pk_str);
                    PelneMex.SystemLog.DBGOUT("[RECV][" + pk_str + "]");

                    if (tmpRP.IsPacket)
                    {
                        //Touch, Percent는 Skip하지 않음.
                        if (tmpRP.Kind != PelneMex.PacketBase.Kinds.RegMonTouch && tmpRP.Kind != PelneMex.PacketBase.Kinds.RegMonPercent)
                            lock (Define.RpkQue)
                                Define.RpkQue.Enqueue(tmpRP);
                    }
                    else
                    {
                        PelneMex.SystemLog.ERROUT("[RECV][ERROR PACKET][" + pk_str + "]");
                    }

                    // Removes everything through the '#', and the inner loop goes on to any
                    // further frames in the buffer.
                    m_sRData = m_sRData.Substring(EdIdx + 1);
                }
            }
        }

    }
}
