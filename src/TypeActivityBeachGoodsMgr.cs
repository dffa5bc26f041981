/// <summary>
/// Loads the TypeActivityBeachGoods table when It is first read, keyed by id; GetItemAt(id) returns
/// that row, or null when no row carries the id.
/// </summary>
public class TypeActivityBeachGoodsMgr : TableManager<int, TypeActivityBeachGoods>
{
    public static TypeActivityBeachGoodsMgr It => field ??= TableReader.LoadOne<TypeActivityBeachGoodsMgr>();
    public int MakeKey(TypeActivityBeachGoods _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeActivityBeachGoods.txt"; }
    public TypeActivityBeachGoods GetItemAt(int _key) { return GetItem(_key); }
}
