/*
 * One side's entry in the room notification: camp, name, VIP level and exactly six heroes, read
 * and written in that order.
 */
using System;
using UnityEngine;
public class MSG_BattleObj
{
    public SByte BatCamp;
    public String Name;
    public SByte VipLevel;
    public MSG_HeroObj[] Heros = new MSG_HeroObj[6];

    public void Read(PacketReader reader)
    {
        BatCamp = reader.ReadInt8();
        Name = reader.ReadString();
        VipLevel = reader.ReadInt8();
        for (int i = 0; i < 6; i++)
        {
            // Each slot gets a fresh MSG_HeroObj before it is read, so Heros is full after Read;
            // Write expects all six slots to be set.
            Heros[i] = new MSG_HeroObj();
            Heros[i].Read(reader);
        }
    }

    public void Write(PacketWriter writer)
    {
        writer.WriteInt8(BatCamp);
        writer.WriteString(Name);
        writer.WriteInt8(VipLevel);
        for (int i = 0; i < 6; i++)
        {
            Heros[i].Write(writer);
        }
    }
}
