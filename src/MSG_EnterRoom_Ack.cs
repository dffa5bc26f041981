/*
 * Reads and writes the enter-room reply in a fixed order: RetCode, PlayerID, BatCamp (1 byte),
 * four skill ids, the tower count, then that many towers. With 2 towers, that is 4+8+1+16+4 = 33
 * bytes before the towers' own data.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// 进入房间应答: the result, the player, his camp (PacketHandler.hostForce), the ids of his four
/// loaded skills and the camp towers of the room.
/// </summary>
public class MSG_EnterRoom_Ack
{
    public Int32 RetCode;
    public Int64 PlayerID;
    public SByte BatCamp;
    public Int32[] SkillIDs = new Int32[4];
    public Int32 Towers_Cnt;
    public CampTowerInfo[] Towers = new CampTowerInfo[0];

    public void Read(PacketReader reader)
    {
        RetCode = reader.ReadInt32();
        PlayerID = reader.ReadInt64();
        BatCamp = reader.ReadInt8();
        for (int i = 0; i < 4; i++)
        {
            SkillIDs[i] = reader.ReadInt32();
        }
        Towers_Cnt = reader.ReadInt32();
        List<CampTowerInfo> towers = new List<CampTowerInfo>();
        for (int i = 0; i < Towers_Cnt; i++)
        {
            CampTowerInfo tower = new CampTowerInfo();
            tower.Read(reader);
            towers.Add(tower);
        }
        Towers = towers.ToArray();
    }

    public void Write(PacketWriter writer)
    {
        writer.WriteInt32(RetCode);
        writer.WriteInt64(PlayerID);
        writer.WriteInt8(BatCamp);
        for (int i = 0; i < 4; i++)
        {
            writer.WriteInt32(SkillIDs[i]);
        }
        // Write goes by Towers_Cnt, not Towers.Length, so Towers must hold at least that many
        // entries; Read keeps the two equal for any non-negative count.
        writer.WriteInt32(Towers_Cnt);
        for (int i = 0; i < Towers_Cnt; i++)
        {
            Towers[i].Write(writer);
        }
    }
}
