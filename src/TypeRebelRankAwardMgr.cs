/*
 * Lazily built TypeRebelRankAward table keyed by id, listing all rows through GetData.
 */
using System.Linq;

public class TypeRebelRankAwardMgr : TableManager<int, TypeRebelRankAward>
{
    public static TypeRebelRankAwardMgr It => field ??= TableReader.LoadOne<TypeRebelRankAwardMgr>();
    public int MakeKey(TypeRebelRankAward _value) { return _value.Key(); }
    public int indexRead() { return 0; }
    public string TablePath() { return "__AutoGenerate/TypeRebelRankAward.txt"; }
    /// <summary>
    /// ToArray gives a new array each call; the rows inside stay shared.
    /// </summary>
    public TypeRebelRankAward[] GetData() { return LuaValue.Values.ToArray(); }
}
