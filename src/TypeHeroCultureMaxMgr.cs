/// <summary>
/// Loads and caches the TypeHeroCultureMax table on the first read of It; MakeKey returns each
/// row's id.
/// </summary>
public class TypeHeroCultureMaxMgr : TableManager<int, TypeHeroCultureMax>
{
    public static TypeHeroCultureMaxMgr It => field ??= TableReader.LoadOne<TypeHeroCultureMaxMgr>();
    public int MakeKey(TypeHeroCultureMax _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeHeroCultureMax.txt"; }
}
