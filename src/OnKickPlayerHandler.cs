// The player is kicked off by a newer connection: its payload is Lua's to read, so the message goes on to Lua.
public class OnKickPlayerHandler : HandleInterface
{
    public bool ResponseMsg(short id, byte[] data)
    {
        return false;
    }
}
