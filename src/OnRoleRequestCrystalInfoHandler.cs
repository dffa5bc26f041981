// The reply to a player query: its payload is Lua's to read, so the message goes on to Lua.
public class OnRoleRequestCrystalInfoHandler : HandleInterface
{
    public bool ResponseMsg(short id, byte[] data)
    {
        return false;
    }
}
