/*
 * Replays skill casts sent by the server. For each cast it optionally links the caster and the
 * target, fires the mapped key on the caster and switches the caster's AI to attacking.
 */
namespace Network
{
    public class PlaySkillResponseHandle : Handle<protocol.PlaySkillResponse>
    {
        public PlaySkillResponseHandle()
        {

        }
        public override void Execute(byte[] _data)
        {
            Init(_data);
            foreach (protocol.PlaySkillData playSkillData in data.playSkillDatas)
            {
                // heroID must name a role the manager knows; the result is used below without a
                // null check.
                Role role = RealtimePVP.Instance.roleManager.GetRole(playSkillData.heroID);
                Role target = RealtimePVP.Instance.roleManager.GetRole(playSkillData.targetID);
                // A cast with no known target still fires, just without a target link.
                if (target != null)
                {
                    role.SetTarget(target);
                    target.attToMeRole = role;
                }
                role.Execute((KeyMap)playSkillData.keyMap,null);
                role.SetAIStatus(AIStatus.AI_ATTACK_TARGET);
            }
                


        }
    }
}
