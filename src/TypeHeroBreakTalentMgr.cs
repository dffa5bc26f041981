/*
 * Loads the TypeHeroBreakTalent table once via It. GetItemAt forwards a hero_id, which is the row
 * key, to GetItem, and GetData copies all rows into a new array.
 */
using System.Linq;

public class TypeHeroBreakTalentMgr : TableManager<int, TypeHeroBreakTalent>
{
    public static TypeHeroBreakTalentMgr It => field ??= TableReader.LoadOne<TypeHeroBreakTalentMgr>();
    public int MakeKey(TypeHeroBreakTalent _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeHeroBreakTalent.txt"; }
    public TypeHeroBreakTalent GetItemAt(int _key) { return GetItem(_key); }
    public TypeHeroBreakTalent[] GetData() { return LuaValue.Values.ToArray(); }
}
