/*
 * Loads the TypeGuildSkillLevel table once through It; GetData copies all loaded rows, which are
 * keyed by level, into a new array on each call.
 */
using System.Linq;

public class TypeGuildSkillLevelMgr : TableManager<int, TypeGuildSkillLevel>
{
    public static TypeGuildSkillLevelMgr It => field ??= TableReader.LoadOne<TypeGuildSkillLevelMgr>();
    public int MakeKey(TypeGuildSkillLevel _value) { return _value.Key(); }
    public int indexRead() { return 0; }
    public string TablePath() { return "__AutoGenerate/TypeGuildSkillLevel.txt"; }
    public TypeGuildSkillLevel[] GetData() { return LuaValue.Values.ToArray(); }
}
