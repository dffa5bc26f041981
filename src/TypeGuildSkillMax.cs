/*
 * A serializable row keyed by level, with int fields skill_1 to skill_9.
 */
using System;

[Serializable]
public class TypeGuildSkillMax
{
    public int Key() { return level; }
    public int skill_1;
    public int skill_9;
    public int skill_2;
    public int skill_3;
    public int skill_4;
    public int skill_5;
    public int skill_6;
    public int skill_7;
    public int skill_8;
    public int level;
}
