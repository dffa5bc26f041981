// A battle chat line: its payload is Lua's to read, so the message goes on to Lua.
public class OnRecvBattleChatHandler : HandleInterface
{
    public bool ResponseMsg(short id, byte[] data)
    {
        return false;
    }
}
