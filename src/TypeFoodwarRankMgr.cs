/*
 * Caches the TypeFoodwarRank table after the first read of It. GetData copies every row into a new
 * array, in LuaValue.Values order.
 */
using System.Linq;

public class TypeFoodwarRankMgr : TableManager<int, TypeFoodwarRank>
{
    public static TypeFoodwarRankMgr It => field ??= TableReader.LoadOne<TypeFoodwarRankMgr>();
    public int MakeKey(TypeFoodwarRank _value) { return _value.Key(); }
    public int indexRead() { return 0; }
    public string TablePath() { return "__AutoGenerate/TypeFoodwarRank.txt"; }
    public TypeFoodwarRank[] GetData() { return LuaValue.Values.ToArray(); }
}
