/*
 * Leave-room request, acknowledgement and notification. The request puts MsgNo before PlayerID,
 * and the acknowledgement carries only the player id. The notification is a fixed block of six
 * object ids with no count before it.
 */
using System;

    /// <summary>
    /// 离开房间请求
    /// </summary>
    public class MSG_LeaveRoom_Req
    {
        public Int32 MsgNo;
        public Int64 PlayerID;

        public void Read(PacketReader reader)
        {
            MsgNo = reader.ReadInt32();
            PlayerID = reader.ReadInt64();
        }

        public void Write(PacketWriter writer)
        {
            // The field order here is MsgNo then PlayerID, the reverse of the enter-room request.
            writer.WriteInt32(MsgNo);
            writer.WriteInt64(PlayerID);
        }
    }

    /// <summary>
    /// 离开房间应答
    /// </summary>
    public class MSG_LeaveRoom_Ack
    {
        public Int64 PlayerID;

        public void Read(PacketReader reader)
        {
            PlayerID = reader.ReadInt64();
        }

        public void Write(PacketWriter writer)
        {
            writer.WriteInt64(PlayerID);
        }
    }

    /// <summary>
    /// 离开房间通知
    /// </summary>
    public class MSG_LeaveRoom_Notify
    {
        /// <summary>
        /// Always six entries, read and written in index order with no length prefix.
        /// </summary>
        public Int32[] ObjectIDs = new Int32[6];

        public void Read(PacketReader reader)
        {
            for (int i = 0; i < 6; i++)
            {
                ObjectIDs[i] = reader.ReadInt32();
            }
        }

        public void Write(PacketWriter writer)
        {
            for (int i = 0; i < 6; i++)
            {
                writer.WriteInt32(ObjectIDs[i]);
            }
        }
    }
