using System.Collections.Generic;

// The skill table's manager; so far the order of the skills on the skill bar, which a guide may
// add skills to.
public class TypeSkillMgr
{
    public class SkillSort
    {
        public int SkillId;
        public int Sort;
    }

    public class SkillsSort
    {
        public List<SkillSort> skillsSort = new List<SkillSort>();
    }

    public static TypeSkillMgr It => field ??= new TypeSkillMgr();
    public SkillsSort mSkillsSort = new SkillsSort();
}
