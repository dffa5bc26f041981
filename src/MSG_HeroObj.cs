/*
 * Holds one hero's entry in a battle message. Read takes four ints, then eleven property values
 * read as ints and stored as floats, then five position floats.
 */
using System;
using UnityEngine;
public class MSG_HeroObj
{
    public Int32 HeroID;
    public Int32 ObjectID;
    public Int32 FashionID;
    public Int32 CurHp;
    public Single[] PropertyValues = new Single[11];
    public Single[] Position = new Single[5];

    public void Read(PacketReader reader)
    {
        HeroID = reader.ReadInt32();
        ObjectID = reader.ReadInt32();
        FashionID = reader.ReadInt32();
        CurHp = reader.ReadInt32();
        for (int i = 0; i < 11; i++)
        {
            PropertyValues[i] = reader.ReadInt32();
        }
        for (int i = 0; i < 5; i++)
        {
            Position[i] = reader.ReadFloat();
        }
    }

    public void Write(PacketWriter writer)
    {
        writer.WriteInt32(HeroID);
        writer.WriteInt32(ObjectID);
        writer.WriteInt32(FashionID);
        writer.WriteInt32(CurHp);
        for (int i = 0; i < 11; i++)
        {
            writer.WriteInt32((Int32)PropertyValues[i]);
        }
        for (int i = 0; i < 5; i++)
        {
            writer.WriteFloat(Position[i]);
        }
    }
}
