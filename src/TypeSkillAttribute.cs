/*
 * A serializable table row keyed by id; skill_id and skill_lv are matched only by
 * TypeSkillAttributeMgr's scan.
 */
using System;

[Serializable]
public class TypeSkillAttribute
{
    public int Key() { return id; }
    public int skill_id;
    public string desc;
    public int skill_lv;
    public int percent;
    public int fix;
    public int suck;
    public string hit_motion;
    public string tmp_init_velocity;
    public int back_away;
    public int buff_id;
    public int keep_time;
    public int trigger_chance;
    public int id;
}
