/*
 * Registers the handlers for connect, timestamp and latency replies. NetworkManager.Recv runs
 * these at once when a message arrives instead of waiting for the frame loop.
 */
using System.Collections.Generic;

namespace Network
{
    public class NetworkTimely
    {
        public Queue<Message> messageQueue;//消息队列

        public Dictionary<protocol.MSG, IHandle> dispatcher;//派发器

        public NetworkTimely()
        {
            messageQueue = new Queue<Message>();
            dispatcher = new Dictionary<protocol.MSG, IHandle>();

            dispatcher[protocol.MSG.connect] = new ConnectResponseHandle();
            dispatcher[protocol.MSG.timestamp] = new TimestampResponseHandle();
            dispatcher[protocol.MSG.netdelay] = new NetdelayResponseHandle();
        }
    }
}
