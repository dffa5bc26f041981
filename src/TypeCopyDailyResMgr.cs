/// <summary>
/// Loads the TypeCopyDailyRes table on the first read of It, keyed by id; when two rows share an
/// id, the later one replaces the earlier.
/// </summary>
public class TypeCopyDailyResMgr : TableManager<int, TypeCopyDailyRes>
{
    public static TypeCopyDailyResMgr It => field ??= TableReader.LoadOne<TypeCopyDailyResMgr>();
    public int MakeKey(TypeCopyDailyRes _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeCopyDailyRes.txt"; }
}
