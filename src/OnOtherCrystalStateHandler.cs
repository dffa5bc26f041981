// A player's crystal-carry state: the main player's own becomes CrystalData's; Lua hears of every one.
public class OnOtherCrystalStateHandler : HandleInterface
{
    public bool ResponseMsg(short id, byte[] data)
    {
        MSG_PLAYERCRYSTAL_Ack ack = new MSG_PLAYERCRYSTAL_Ack();
        PacketReader reader = PacketReader.instance();
        reader.BeginRead(data);
        ack.Read(reader);
        reader.EndRead();
        if (PacketHandler.enter_info != null && ack.PlayerID == PacketHandler.enter_info.PlayerID)
        {
            CrystalData.ChageCSState(ack.CarryState);
        }
        return false;
    }
}
