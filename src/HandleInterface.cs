// The handler of one battle-room message (PacketHandler pairs them with message ids): true when it
// has consumed the message, false to hand it on to the TCP listeners and Lua.
public interface HandleInterface
{
    bool ResponseMsg(short id, byte[] data);
}
