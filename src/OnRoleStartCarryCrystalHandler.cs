// The start-carry reply: on success the crystal is being carried (CrystalData); Lua hears of it too.
public class OnRoleStartCarryCrystalHandler : HandleInterface
{
    public bool ResponseMsg(short id, byte[] data)
    {
        MSG_StartCarry_Ack ack = new MSG_StartCarry_Ack();
        PacketReader reader = PacketReader.instance();
        reader.BeginRead(data);
        ack.Read(reader);
        reader.EndRead();
        if (ack.RetCode == 0)
        {
            CrystalData.ChageCSState((int)CrystalData.CSState.runing);
        }
        return false;
    }
}
