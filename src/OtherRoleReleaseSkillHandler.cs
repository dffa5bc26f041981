// A skill that another player's hero released: it joins the level's received skills
// (Level.GetSkillArray) for the skill system.
public class OtherRoleReleaseSkillHandler : HandleInterface
{
    public bool ResponseMsg(short id, byte[] data)
    {
        MSG_Skill_Item skill = new MSG_Skill_Item();
        PacketReader reader = PacketReader.instance();
        reader.BeginRead(data);
        skill.Read(reader);
        reader.EndRead();
        Level.GetSkillArray().Add(skill);
        return true;
    }
}
