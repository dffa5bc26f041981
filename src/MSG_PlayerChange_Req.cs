/*
 * Serializes the crystal-quality change request as MsgNo, PlayerID and HighQuality, in that order,
 * for 4+8+4 = 16 bytes; Read mirrors Write.
 */
using System;

/// <summary>
/// 水晶品质变更请求
/// </summary>
public class MSG_PlayerChange_Req
{
    public Int32 MsgNo;
    public Int64 PlayerID;
    public Int32 HighQuality;

    public void Read(PacketReader reader)
    {
        MsgNo = reader.ReadInt32();
        PlayerID = reader.ReadInt64();
        HighQuality = reader.ReadInt32();
    }

    public void Write(PacketWriter writer)
    {
        writer.WriteInt32(MsgNo);
        writer.WriteInt64(PlayerID);
        writer.WriteInt32(HighQuality);
    }
}
