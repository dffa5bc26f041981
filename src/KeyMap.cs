// The key a skill is bound to ("key" in the skill XML, by name). The ranges matter: the keys above
// CC_Forbit are checked against the running skill and can be the running one up to CC_XSkill; the
// keys between CC_SkillStart and CC_SkillEnd are the attack and the skills of the skill bar.
public enum KeyMap
{
    CC_None,
    CC_Forbit,
    CC_Die,
    CC_BeatBack,
    CC_SkillStart,
    CC_Attack,
    CC_Skill1,
    CC_Skill2,
    CC_Skill3,
    CC_Skill4,
    CC_SkillEnd,
    CC_XSkill,
}
