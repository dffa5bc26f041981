/*
 * Room-entry request and room-information notification. The request writes the player id, enter
 * code, message number and server id. The notification is a count followed by that many battle
 * objects.
 */
using System;
using System.Collections.Generic;

   
    /// <summary>
    /// 进入房间请求
    /// </summary>
    public class MSG_EnterRoom_Req
    {
		public System.Int64 PlayerID;
		public System.Int32 EnterCode;
		public System.Int32 MsgNo;
		public System.Int32 SvrID;

        public void Read(PacketReader reader)
        {
			PlayerID = reader.ReadInt64();
			EnterCode = reader.ReadInt32();
			MsgNo = reader.ReadInt32();
			SvrID = reader.ReadInt32();
		}

        public void Write(PacketWriter writer)
        {
			writer.WriteInt64(PlayerID);
			writer.WriteInt32(EnterCode);
			writer.WriteInt32(MsgNo);
			writer.WriteInt32(SvrID);
		}
    }


    /// <summary>
    /// 房间信息通知
    /// </summary>
    public class MSG_EnterRoom_Notify
    {
        public Int32 BatObjs_Cnt;
        public MSG_BattleObj[] BatObjs;

        public void Read(PacketReader reader)
        {
            BatObjs_Cnt = reader.ReadInt32();
            List<MSG_BattleObj> batObjs = new List<MSG_BattleObj>();
            // A count of zero or less yields an empty array.
            for (int i = 0; i < BatObjs_Cnt; i++)
            {
                MSG_BattleObj batObj = new MSG_BattleObj();
                batObj.Read(reader);
                batObjs.Add(batObj);
            }
            BatObjs = batObjs.ToArray();
        }

        public void Write(PacketWriter writer)
        {
            writer.WriteInt32(BatObjs_Cnt);
            // Write loops on BatObjs_Cnt, so the count must not exceed the length of BatObjs.
            for (int i = 0; i < BatObjs_Cnt; i++)
            {
                BatObjs[i].Write(writer);
            }
        }
    }
