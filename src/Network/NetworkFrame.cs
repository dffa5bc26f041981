/*
 * Queues gameplay messages and runs them once per frame. NetworkManager.Recv enqueues a message
 * from the receive path only when its type appears in this dispatcher, and Execute later drains
 * the queue in arrival order. The queue object itself serves as the lock between the two sides.
 */
using System.Collections.Generic;

namespace Network
{
    //网络命令帧
    public class NetworkFrame
    {
        /// <summary>
        /// Shared with NetworkManager.Recv; every access takes a lock on this queue.
        /// </summary>
        public Queue<Message> messageQueue;//消息队列

        /// <summary>
        /// One handler instance per message type, reused for every message of that type; each Init
        /// overwrites the handler's data field.
        /// </summary>
        public Dictionary<protocol.MSG, IHandle> dispatcher;//派发器

        public NetworkFrame()
        {
            messageQueue = new Queue<Message>();
            dispatcher = new Dictionary<protocol.MSG, IHandle>();

            dispatcher[protocol.MSG.playerMove] = new PlayerMoveResponseHandle();
            dispatcher[protocol.MSG.createRole] = new CreateRoleResponseHandle();
            dispatcher[protocol.MSG.playerHide] = new PlayerHideResponseHandle();
            dispatcher[protocol.MSG.playSkill] = new PlaySkillResponseHandle();
            dispatcher[protocol.MSG.nearbyTargetList] = new TargetListResponseHandle();
            dispatcher[protocol.MSG.setTarget] = new SetTargetResponseHandle();
            dispatcher[protocol.MSG.roomStartTimestamp] = new RoomStartTimestampResponseHandle();
            dispatcher[protocol.MSG.updateHP] = new UpdateHPResponseHandle();
            dispatcher[protocol.MSG.updateProprety] = new UpdatePropertyResponseHandle();
        }

        //执行每帧的协议
        public void Execute()
        {
            // Handlers run while the lock is held, so Recv blocks on enqueueing until the whole
            // queue has been drained.
            lock (messageQueue)
            {
                while (messageQueue.Count > 0)
                {
                    Message message = messageQueue.Dequeue();

                    // The lookup does not guard against unknown types; it relies on Recv
                    // enqueueing only types registered here.
                    dispatcher[message.msg].Execute(message.data);
                }
            }
        }


    }
}
