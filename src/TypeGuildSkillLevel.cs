/*
 * A serializable row keyed by level, with skill, neednum and needexp fields for slots 1 to 9, each
 * declared as a separate int.
 */
using System;

[Serializable]
public class TypeGuildSkillLevel
{
    /// <summary>
    /// TypeGuildSkillLevelMgr adds only GetData, so there the rows are reached as a whole array
    /// rather than through a keyed GetItemAt.
    /// </summary>
    public int Key() { return level; }
    public int skill_1;
    public int needexp_9;
    public int neednum_1;
    public int needexp_1;
    public int skill_2;
    public int neednum_2;
    public int needexp_2;
    public int skill_3;
    public int neednum_3;
    public int needexp_3;
    public int skill_4;
    public int neednum_4;
    public int needexp_4;
    public int skill_5;
    public int neednum_5;
    public int needexp_5;
    public int skill_6;
    public int neednum_6;
    public int needexp_6;
    public int skill_7;
    public int neednum_7;
    public int needexp_7;
    public int skill_8;
    public int neednum_8;
    public int needexp_8;
    public int skill_9;
    public int neednum_9;
    public int level;
}
