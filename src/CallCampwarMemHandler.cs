// At least eight players answered the call (tells the caller): its payload is Lua's to read, so the message goes on to Lua.
public class CallCampwarMemHandler : HandleInterface
{
    public bool ResponseMsg(short id, byte[] data)
    {
        return false;
    }
}
