// A crystal base of the camp war is broken (the notice view): its payload is Lua's to read, so the message goes on to Lua.
public class CampWarNoticeDestoryHandler : HandleInterface
{
    public bool ResponseMsg(short id, byte[] data)
    {
        return false;
    }
}
