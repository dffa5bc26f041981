/*
 * Loads the TypeHeroBreak table once through It and looks rows up by quality and level.
 */
using System.Linq;

public class TypeHeroBreakMgr : TableManager<int, TypeHeroBreak>
{
    public static TypeHeroBreakMgr It => field ??= TableReader.LoadOne<TypeHeroBreakMgr>();
    public int MakeKey(TypeHeroBreak _value) { return _value.Key(); }
    public int indexRead() { return 0; }
    public string TablePath() { return "__AutoGenerate/TypeHeroBreak.txt"; }
    /// <summary>
    /// Returns the first row, in enumeration order, with both values equal, or null. For example,
    /// GetItemAt(4, 10) needs quality 4 and level 10.
    /// </summary>
    public TypeHeroBreak GetItemAt(int quality, int level) { return LuaValue.Values.FirstOrDefault(v => v.quality == quality && v.level == level); }
}
