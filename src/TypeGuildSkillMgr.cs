/*
 * Loads the TypeGuildSkill table once through It and offers two ways to read it: GetData copies
 * all rows into a new array, while GetItemAt forwards an id to the inherited GetItem.
 */
using System.Linq;

public class TypeGuildSkillMgr : TableManager<int, TypeGuildSkill>
{
    public static TypeGuildSkillMgr It => field ??= TableReader.LoadOne<TypeGuildSkillMgr>();
    public int MakeKey(TypeGuildSkill _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeGuildSkill.txt"; }
    public TypeGuildSkill[] GetData() { return LuaValue.Values.ToArray(); }
    public TypeGuildSkill GetItemAt(int _key) { return GetItem(_key); }
}
