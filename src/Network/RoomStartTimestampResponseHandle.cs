/*
 * Syncs the clock on the room-start timestamp reply. It estimates the offset between server and
 * client time from one round trip and keeps that estimate only when the round trip beats the best
 * seen so far. It also records the room start time and raises RoomStartTimestamp_Response on every
 * reply.
 */
using UnityEngine;

namespace Network
{
    /// <summary>
    /// 对时处理
    /// </summary>
    public class RoomStartTimestampResponseHandle : Handle<protocol.RoomStartTimestampResponse>
    {
        public RoomStartTimestampResponseHandle()
        {

        }
        public override void Execute(byte[] _data)
        {
            Init(_data);

            //与服务器的时间差
            long current = data.s2cTimestamp - data.c2sTimestamp;

            //rtt 往返时间 客户端--->服务端---》客户端 
            long rtt = Utils.GetTimestamp() - data.c2sTimestamp;

            long difftime = 0;

            // Example: sent at 1000, server stamps 5000, received at 1100 gives current 4000, rtt
            // 100 and difftime 3950.
            difftime = current - rtt / 2;

            //选出最优时时差  时差带来的误差永远小于<=rtt_/2; 往返时间越低那么 时差的误差也越低
            if (rtt < Utils.minRTTForServer)
            {
                // Utils.minRTTForServer is shared with TimestampResponseHandle, so the two kinds
                // of reply compete for the same best estimate.
                Utils.minRTTForServer = rtt;
                Utils.difftimeForServer = difftime;

                Utils.timeForServerRoomStart = data.roomStartTimestamp;
            }
            // Fired on every reply, whether or not the estimate was kept.
            KcpClient.instance.systemMSG.FireEvent(SystemMSG.EventID.RoomStartTimestamp_Response, new SystemMSG.Entity(data));
            Debug.LogFormat("时间差difftime(毫秒) ≈ {0}   rtt = {1} 最优rtt={2} 最优rtt时差{3}   room时间差={4}", difftime, rtt, Utils.minRTTForServer, Utils.difftimeForServer, Utils.timeForServerRoomStart);
        }
    }
}
