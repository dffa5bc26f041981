/*
 * Defines binary game messages whose Read pulls fields from a PacketReader, and whose Write pushes
 * them to a PacketWriter, in field declaration order, so that order is the wire layout. Variable
 * lists send a 32-bit count first and then that many entries, while fixed arrays such as the
 * position and money slots carry no count. MSG_HeroState_Nty hands each entry's bytes to
 * MSG_HeroItem. The reader must sit at the start of a message, since one misread field shifts
 * every later one.
 */
using System.Collections.Generic;

#region MSG_Skill_Item
public class MSG_Skill_Item
{
    public int S_ID;
    public int S_Skill_ID;
    /// <summary>
    /// Count taken from the wire. Write loops on it rather than on TargetIDs.Length, so TargetIDs
    /// and Status must hold at least this many entries or indexing throws.
    /// </summary>
    public int TargetIDs_Cnt;
    public int[] TargetIDs;
    public int[] Status;
    /// <summary>
    /// Builds a debug string in which null arrays print as empty brackets, e.g. TargetIDs {3,7}
    /// gives "TargetIDs:[3,7]".
    /// </summary>
    public string MyToString()
    {
        string str = " S_ID:" + S_ID + " S_Skill_ID:" + S_Skill_ID + " TargetIDs_Cnt:" + TargetIDs_Cnt + " TargetIDs:[";
        for (int i = 0; TargetIDs != null && i < TargetIDs.Length; ++i)
        {
            if (i > 0)
            {
                str += ',';
            }
            str += TargetIDs[i];
        }
        str += "] Status:[";
        for (int i = 0; Status != null && i < Status.Length; ++i)
        {
            if (i > 0)
            {
                str += ',';
            }
            str += Status[i];
        }
        str += ']';
        return str;
    }
    public void Read(PacketReader reader)
    {
        S_ID = reader.ReadInt32();
        S_Skill_ID = reader.ReadInt32();
        TargetIDs_Cnt = reader.ReadInt32();
        List<int> targetIDs = new List<int>();
        List<int> status = new List<int>();
        // Entries are interleaved as one target then one status, so a count of 2 consumes t0, s0,
        // t1, s1. A count of zero or less leaves both arrays empty.
        for (int i = 0; i < TargetIDs_Cnt; ++i)
        {
            targetIDs.Add(reader.ReadInt32());
            status.Add(reader.ReadInt32());
        }
        TargetIDs = targetIDs.ToArray();
        Status = status.ToArray();
    }
    public void Write(PacketWriter writer)
    {
        writer.WriteInt32(S_ID);
        writer.WriteInt32(S_Skill_ID);
        // The count goes out before the (target, status) pairs so a receiver knows how many follow.
        writer.WriteInt32(TargetIDs_Cnt);
        for (int i = 0; i < TargetIDs_Cnt; ++i)
        {
            writer.WriteInt32(TargetIDs[i]);
            writer.WriteInt32(Status[i]);
        }
    }
}
#endregion

#region MSG_Move_Item
public class MSG_Move_Item
{
    public int S_ID;
    /// <summary>
    /// Always five floats with no count on the wire. Read refills this same array in place, so any
    /// reference to it sees the new values.
    /// </summary>
    public float[] Position = new float[5];
    public void Read(PacketReader reader)
    {
        S_ID = reader.ReadInt32();
        for (int i = 0; i < 5; ++i)
        {
            Position[i] = reader.ReadFloat();
        }
    }
    public void Write(PacketWriter writer)
    {
        writer.WriteInt32(S_ID);
        for (int i = 0; i < 5; ++i)
        {
            writer.WriteFloat(Position[i]);
        }
    }
}
#endregion

#region MSG_HeroItem
public class MSG_HeroItem
{
    public int ObjectID;
    public int CurHp;
    public void Read(PacketReader reader)
    {
        ObjectID = reader.ReadInt32();
        CurHp = reader.ReadInt32();
    }
    public void Write(PacketWriter writer)
    {
        writer.WriteInt32(ObjectID);
        writer.WriteInt32(CurHp);
    }
}
#endregion

#region MSG_HeroState_Nty
public class MSG_HeroState_Nty
{
    /// <summary>
    /// Write loops on this count, so Heros must hold that many non-null items.
    /// </summary>
    public int Heros_Cnt;
    public MSG_HeroItem[] Heros;
    public void Read(PacketReader reader)
    {
        Heros_Cnt = reader.ReadInt32();
        List<MSG_HeroItem> heros = new List<MSG_HeroItem>();
        for (int i = 0; i < Heros_Cnt; ++i)
        {
            // Each item reads its own two ints, so a count of 3 consumes six ints after the count.
            MSG_HeroItem hero = new MSG_HeroItem();
            hero.Read(reader);
            heros.Add(hero);
        }
        Heros = heros.ToArray();
    }
    public void Write(PacketWriter writer)
    {
        writer.WriteInt32(Heros_Cnt);
        for (int i = 0; i < Heros_Cnt; ++i)
        {
            Heros[i].Write(writer);
        }
    }
}
#endregion

//聊天--查询玩家--Req
#region MSG_PlayerQuery_Req
public class MSG_PlayerQuery_Req
{
    public int MsgNo;
    /// <summary>
    /// 64-bit value read with ReadInt64 right after the 32-bit MsgNo.
    /// </summary>
    public long PlayerID;
    public void Read(PacketReader reader)
    {
        MsgNo = reader.ReadInt32();
        PlayerID = reader.ReadInt64();
    }
    public void Write(PacketWriter writer)
    {
        writer.WriteInt32(MsgNo);
        writer.WriteInt64(PlayerID);
    }
} 
#endregion

//聊天--查询玩家--Ack
#region MSG_PlayerQuery_Ack
public class MSG_PlayerQuery_Ack
{
    public int RetCode;
    public long PlayerID;
    public int Quality;
    public void Read(PacketReader reader)
    {
        RetCode = reader.ReadInt32();
        PlayerID = reader.ReadInt64();
        Quality = reader.ReadInt32();
    }
    public void Write(PacketWriter writer)
    {
        writer.WriteInt32(RetCode);
        writer.WriteInt64(PlayerID);
        writer.WriteInt32(Quality);
    }
} 
#endregion

#region MSG_PLAYERCRYSTAL_Ack  
public class MSG_PLAYERCRYSTAL_Ack {
    public long PlayerID;
    public int ObjID;
    /// <summary>
    /// Single signed byte on the wire, read with ReadInt8.
    /// </summary>
    public sbyte CarryState;
    public void Read(PacketReader reader) {
        PlayerID = reader.ReadInt64();
        ObjID = reader.ReadInt32();
        CarryState = reader.ReadInt8();
    }
}
#endregion

#region MSG_StartCarry_Req  
public class MSG_StartCarry_Req
{
    public int MsgNo;
    public long PlayerID;
    public void Read(PacketReader reader)
    {
        MsgNo = reader.ReadInt32();
        PlayerID = reader.ReadInt64();
    }
    public void Write(PacketWriter writer)
    {
        writer.WriteInt32(MsgNo);
        writer.WriteInt64(PlayerID);
    }
}
#endregion

#region MSG_StartCarry_Ack
public class MSG_StartCarry_Ack
{
    public int RetCode;
    public long PlayerID;
    public int EndTime;
    public int LeftTimes;
    /// <summary>
    /// Fields are read in declaration order, and Write below keeps the same order.
    /// </summary>
    public void Read(PacketReader reader)
    {
        RetCode = reader.ReadInt32();
        PlayerID = reader.ReadInt64();
        EndTime = reader.ReadInt32();
        LeftTimes = reader.ReadInt32();
    }
    public void Write(PacketWriter writer)
    {
        writer.WriteInt32(RetCode);
        writer.WriteInt64(PlayerID);
        writer.WriteInt32(EndTime);
        writer.WriteInt32(LeftTimes);
    }
}
#endregion

#region MSG_FinishCarry_Req  
public class MSG_FinishCarry_Req
{
    public int MsgNo;
    public long PlayerID;
    public void Read(PacketReader reader)
    {
        MsgNo = reader.ReadInt32();
        PlayerID = reader.ReadInt64();
    }
    public void Write(PacketWriter writer)
    {
        writer.WriteInt32(MsgNo);
        writer.WriteInt64(PlayerID);
    }
}
#endregion

#region MSG_FinishCarry_Ack
public class MSG_FinishCarry_Ack
{
    public int RetCode;
    public long PlayerID;
    /// <summary>
    /// Fixed two slots each with no count sent. The wire holds both IDs first, then both numbers:
    /// ID0, ID1, Num0, Num1.
    /// </summary>
    public int[] MoneyID = new int[2];
    public int[] MoneyNum = new int[2];
    public void Read(PacketReader reader)
    {
        RetCode = reader.ReadInt32();
        PlayerID = reader.ReadInt64();
        for (int i = 0; i < 2; ++i)
        {
            MoneyID[i] = reader.ReadInt32();
        }
        for (int i = 0; i < 2; ++i)
        {
            MoneyNum[i] = reader.ReadInt32();
        }
    }
    public void Write(PacketWriter writer)
    {
        writer.WriteInt32(RetCode);
        writer.WriteInt64(PlayerID);
        // Mirrors Read: both IDs are written before both numbers, or the receiver would mix them
        // up.
        for (int i = 0; i < 2; ++i)
        {
            writer.WriteInt32(MoneyID[i]);
        }
        for (int i = 0; i < 2; ++i)
        {
            writer.WriteInt32(MoneyNum[i]);
        }
    }
}
#endregion
