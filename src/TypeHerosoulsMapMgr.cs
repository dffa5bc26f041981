/*
 * Lazily built TypeHerosoulsMap table keyed by id, whose GetData returns all rows.
 */
using System.Linq;

public class TypeHerosoulsMapMgr : TableManager<int, TypeHerosoulsMap>
{
    public static TypeHerosoulsMapMgr It => field ??= TableReader.LoadOne<TypeHerosoulsMapMgr>();
    public int MakeKey(TypeHerosoulsMap _value) { return _value.Key(); }
    public int indexRead() { return 0; }
    public string TablePath() { return "__AutoGenerate/TypeHerosoulsMap.txt"; }
    /// <summary>
    /// Copies the current rows into a new array each call.
    /// </summary>
    public TypeHerosoulsMap[] GetData() { return LuaValue.Values.ToArray(); }
}
