/*
 * Loads the TypeActivityLimitdaily table when It is first read; rows are keyed by position, so
 * GetItemAt(id) gathers every row with that id.
 */
using System.Linq;

public class TypeActivityLimitdailyMgr : TableManager<int, TypeActivityLimitdaily>
{
    public static TypeActivityLimitdailyMgr It => field ??= TableReader.LoadOne<TypeActivityLimitdailyMgr>();
    public int MakeKey(TypeActivityLimitdaily _value) { return _value.Key(); }
    public int indexRead() { return 0; }
    public string TablePath() { return "__AutoGenerate/TypeActivityLimitdaily.txt"; }
    /// <summary>
    /// Linear scan; an id no row has gives an empty array, not null.
    /// </summary>
    public TypeActivityLimitdaily[] GetItemAt(int id) { return LuaValue.Values.Where(v => v.id == id).ToArray(); }
}
