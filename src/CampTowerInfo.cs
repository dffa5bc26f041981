/*
 * Reads one camp tower record from a packet: the X, Y and Z position, then the monster id, object
 * id and HP, and finally the camp, read as a signed byte and widened to Int32. Write mirrors Read.
 */
using System;

public class CampTowerInfo
{
    public Single X;
    public Single Y;
    public Single Z;
    public Int32 MonsterID;
    public Int32 ObjectID;
    public Int32 HP;
    public Int32 Camp;

    public void Read(PacketReader reader)
    {
        X = reader.ReadFloat();
        Y = reader.ReadFloat();
        Z = reader.ReadFloat();
        MonsterID = reader.ReadInt32();
        ObjectID = reader.ReadInt32();
        HP = reader.ReadInt32();
        Camp = reader.ReadInt8();
    }

    public void Write(PacketWriter writer)
    {
        writer.WriteFloat(X);
        writer.WriteFloat(Y);
        writer.WriteFloat(Z);
        writer.WriteInt32(MonsterID);
        writer.WriteInt32(ObjectID);
        writer.WriteInt32(HP);
        writer.WriteInt8((sbyte)Camp);
    }
}
