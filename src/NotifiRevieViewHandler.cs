// All the player's heroes are dead (the revive view): its payload is Lua's to read, so the message goes on to Lua.
public class NotifiRevieViewHandler : HandleInterface
{
    public bool ResponseMsg(short id, byte[] data)
    {
        return false;
    }
}
