using System.Collections.Generic;
using ACS;

// A role's skills: the set named by skillName in the skill bundle, over the global set. The AI picks
// a ready skill of the skill bar (SelectSkill) and casts it at its target (AttackTarget, Execute);
// the role stands and faces the target while it casts, and hits the targets when the skill ends.
// A role without a skill set hits with the plain attack.
public partial class Role
{
    // The short name of its skill set (set by the spawner, like treePath).
    public string skillName;
    public SkillSet skillset;
    // Whom the skill being cast hits.
    public Role[] targets;
    private KeyMap _selectedKey = KeyMap.CC_Attack;

    // Its own set holds the skills of a fresh copy of the source set, over the global set; the
    // skills' actions find the role as _OWNER_.
    private void LoadSkillSet()
    {
        SkillSetSource source = string.IsNullOrEmpty(skillName) ? null : SkillSetSource.LoadSkills(skillName);
        if (source == null)
        {
            return;
        }
        skillset = new SkillSet(this);
        skillset.CloneFrom(source.skillset);
        skillset.enviroment.SetUserData(ACData.OWNER, this);
    }

    // Casts the skill of the key at the target; without a skill set every key is the plain hit.
    public bool Execute(KeyMap key, Dictionary<string, object> param)
    {
        if (skillset != null)
        {
            return skillset.Run(key, param);
        }
        if (!IsActiveRole(target))
        {
            return false;
        }
        target.Hurt(this, attack);
        return true;
    }

    // Casts the skill of the key at the target as AttackTarget does (a press on the skill bar).
    public void CastSkill(KeyMap key)
    {
        _selectedKey = key;
        AttackTarget();
    }

    public void CheckTargetsBeforeExecute(Skill skill)
    {
        targets = IsActiveRole(target) ? new Role[] { target } : new Role[0];
    }

    public void OnSkillBegin(Skill skill)
    {
        _agent.Stop();
        if (IsActiveRole(target))
        {
            cachedTransform.LookAt(target.cachedTransform.position);
        }
    }

    // A skill of the skill bar hits its targets with the attack times the skill's percent, plus its
    // fix, at the role's level.
    public void OnSkillEnd(Skill skill)
    {
        if (skill.key <= KeyMap.CC_SkillStart || skill.key >= KeyMap.CC_SkillEnd || targets == null)
        {
            return;
        }
        SkillAttributeItem attribute = SkillAttributes.GetAttribute(skill.id, level);
        foreach (Role role in targets)
        {
            if (IsActiveRole(role))
            {
                role.Hurt(this, attack * attribute.percent + attribute.fix);
            }
        }
    }
}
