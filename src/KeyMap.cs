// The key a skill is bound to: the player's buttons and the role's own moves. The ranges matter:
// the keys above CC_Forbit are checked against the running skill, and the keys between
// CC_SkillStart and CC_XSkill are the attack and the skills of the skill bar.
public enum KeyMap
{
    CC_None,
    CC_Forbit,
    CC_SkillStart,
    CC_Attack,
    CC_XSkill,
    CC_BeatBack,
    CC_Die,
    CC_SkillEnd,
}
