// The finish-carry reply: the carry is done, or failed (CrystalData); Lua hears of it too.
public class OnRoleFinishCarryCrystalHandler : HandleInterface
{
    public bool ResponseMsg(short id, byte[] data)
    {
        MSG_FinishCarry_Ack ack = new MSG_FinishCarry_Ack();
        PacketReader reader = PacketReader.instance();
        reader.BeginRead(data);
        ack.Read(reader);
        reader.EndRead();
        CrystalData.ChageCSState((int)(ack.RetCode == 0 ? CrystalData.CSState.done : CrystalData.CSState.failure));
        return false;
    }
}
