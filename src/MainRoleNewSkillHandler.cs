// A new skill for the main player: PacketHandler.new_skill_coming hears of it; its payload is Lua's to read.
public class MainRoleNewSkillHandler : HandleInterface
{
    public bool ResponseMsg(short id, byte[] data)
    {
        if (PacketHandler.new_skill_coming != null)
        {
            PacketHandler.new_skill_coming();
        }
        return false;
    }
}
