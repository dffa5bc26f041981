/*
 * Loads the TypeGemRefineCost table once through It and finds rows by quality and level.
 */
using System.Linq;

public class TypeGemRefineCostMgr : TableManager<int, TypeGemRefineCost>
{
    public static TypeGemRefineCostMgr It => field ??= TableReader.LoadOne<TypeGemRefineCostMgr>();
    public int MakeKey(TypeGemRefineCost _value) { return _value.Key(); }
    public int indexRead() { return 0; }
    public string TablePath() { return "__AutoGenerate/TypeGemRefineCost.txt"; }
    /// <summary>
    /// A linear scan that returns the first row with both values equal, or null. For example,
    /// GetItemAt(2, 7) needs quality 2 and level 7.
    /// </summary>
    public TypeGemRefineCost GetItemAt(int quality, int level) { return LuaValue.Values.FirstOrDefault(v => v.quality == quality && v.level == level); }
}
