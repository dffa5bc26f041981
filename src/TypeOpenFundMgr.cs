/*
 * Lazily built TypeOpenFund table keyed by id that can return all its rows.
 */
using System.Linq;

public class TypeOpenFundMgr : TableManager<int, TypeOpenFund>
{
    public static TypeOpenFundMgr It => field ??= TableReader.LoadOne<TypeOpenFundMgr>();
    public int MakeKey(TypeOpenFund _value) { return _value.Key(); }
    public int indexRead() { return 0; }
    public string TablePath() { return "__AutoGenerate/TypeOpenFund.txt"; }
    /// <summary>
    /// New array each call; its elements are shared row objects.
    /// </summary>
    public TypeOpenFund[] GetData() { return LuaValue.Values.ToArray(); }
}
