/*
 * Carries only the caller's PlayerID, as one 8-byte integer that is read and written in the same
 * order.
 */
using System;

/// <summary>
/// 镇妖台战场 召集阵营成员请求
/// </summary>
public class MSG_Campwar_Call_REQ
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
