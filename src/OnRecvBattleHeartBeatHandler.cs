// The battle's heartbeat: its payload is Lua's to read, so the message goes on to Lua.
public class OnRecvBattleHeartBeatHandler : HandleInterface
{
    public bool ResponseMsg(short id, byte[] data)
    {
        return false;
    }
}
