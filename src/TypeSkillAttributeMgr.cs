/*
 * Manages TypeSkillAttribute rows keyed by id and finds the row of one skill at one level.
 */
using System.Linq;

public class TypeSkillAttributeMgr : TableManager<int, TypeSkillAttribute>
{
    public static TypeSkillAttributeMgr It => field ??= TableReader.LoadOne<TypeSkillAttributeMgr>();
    public int MakeKey(TypeSkillAttribute _value) { return _value.Key(); }
    public int indexRead() { return 0; }
    public string TablePath() { return "__AutoGenerate/TypeSkillAttribute.txt"; }
    /// <summary>
    /// A linear scan over all rows; null when no row has both values.
    /// </summary>
    public TypeSkillAttribute GetItemAt(int skill_id, int skill_lv) { return LuaValue.Values.FirstOrDefault(v => v.skill_id == skill_id && v.skill_lv == skill_lv); }
}
