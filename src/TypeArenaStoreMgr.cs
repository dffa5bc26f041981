/*
 * Loads the TypeArenaStore table when It is first read, keyed by id; rows are fetched one by id or
 * grouped by type.
 */
using System.Linq;

public class TypeArenaStoreMgr : TableManager<int, TypeArenaStore>
{
    public static TypeArenaStoreMgr It => field ??= TableReader.LoadOne<TypeArenaStoreMgr>();
    public int MakeKey(TypeArenaStore _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeArenaStore.txt"; }
    /// <summary>
    /// Scans every row; a type that no row has gives an empty array.
    /// </summary>
    public TypeArenaStore[] GetItemAtType(int type) { return LuaValue.Values.Where(v => v.type == type).ToArray(); }
    public TypeArenaStore GetItemAt(int _key) { return GetItem(_key); }
}
