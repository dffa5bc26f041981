// A kill in the battle: its payload is Lua's to read, so the message goes on to Lua.
public class OnPlayerKillEventHandler : HandleInterface
{
    public bool ResponseMsg(short id, byte[] data)
    {
        return false;
    }
}
