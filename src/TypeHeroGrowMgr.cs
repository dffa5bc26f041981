/*
 * Lazily built TypeHeroGrow table, keyed by id, that can list all its rows.
 */
using System.Linq;

public class TypeHeroGrowMgr : TableManager<int, TypeHeroGrow>
{
    public static TypeHeroGrowMgr It => field ??= TableReader.LoadOne<TypeHeroGrowMgr>();
    public int MakeKey(TypeHeroGrow _value) { return _value.Key(); }
    public int indexRead() { return 0; }
    public string TablePath() { return "__AutoGenerate/TypeHeroGrow.txt"; }
    /// <summary>
    /// New array per call; its elements are the shared rows.
    /// </summary>
    public TypeHeroGrow[] GetData() { return LuaValue.Values.ToArray(); }
}
