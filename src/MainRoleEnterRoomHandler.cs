// The main player's enter-room reply: PacketHandler keeps it (enter_info), his camp (hostForce) and
// his skill ids; Lua hears of it too and reads it through GetCampwarEnterInfo.
public class MainRoleEnterRoomHandler : HandleInterface
{
    public bool ResponseMsg(short id, byte[] data)
    {
        MSG_EnterRoom_Ack ack = new MSG_EnterRoom_Ack();
        PacketReader reader = PacketReader.instance();
        reader.BeginRead(data);
        ack.Read(reader);
        reader.EndRead();
        PacketHandler.enter_info = ack;
        PacketHandler.hostForce = ack.BatCamp;
        ack.SkillIDs.CopyTo(PacketHandler.m_skill_id, 0);
        return false;
    }
}
