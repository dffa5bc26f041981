/*
 * Handles the latency reply. It reads the one-way delay the server measured and the client send
 * time echoed back, computes the round trip and logs both.
 */
using UnityEngine;

namespace Network
{
    public class NetdelayResponseHandle : Handle<protocol.NetdelayResponse>
    {
        public NetdelayResponseHandle()
        {

        }
        public override void Execute(byte[] _data)
        {
            Init(_data);

            long c2s_netdelay = data.c2sNetdelay;

            // The server echoes the client's send time, so the round trip is the current time
            // minus that echo; e.g. sent at 1000 and handled at 1120 gives 120 ms.
            long total_delay = Utils.GetTimestamp() - data.c2sTimestamp;

            long s2c_netdelay = c2s_netdelay - total_delay / 2;
            Debug.LogFormat("c2s 延迟(毫秒) = {0} 总延迟(毫秒) = {1}", c2s_netdelay, total_delay);
        }
    }
}
