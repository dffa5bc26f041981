using System.Collections.Generic;

public class TypeSkillMgr : TableManager<int, TypeSkill>
{
    // A skill of the skill bar and its place there (the guide's InitSkillByXXYD fills them).
    public class SkillSort
    {
        public int SkillId;
        public int Sort;
    }

    public class SkillsSort
    {
        public List<SkillSort> skillsSort = new List<SkillSort>();
    }

    public static TypeSkillMgr It => field ??= TableReader.LoadOne<TypeSkillMgr>();
    public SkillsSort mSkillsSort = new SkillsSort();
    public int MakeKey(TypeSkill _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeSkill.txt"; }
    public TypeSkill GetItemAt(int id) { return GetItem(id); }
}
