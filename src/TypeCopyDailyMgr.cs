/// <summary>
/// Loads the TypeCopyDaily table when It is first read, keyed by id; an unreadable file is logged
/// and left empty.
/// </summary>
public class TypeCopyDailyMgr : TableManager<int, TypeCopyDaily>
{
    public static TypeCopyDailyMgr It => field ??= TableReader.LoadOne<TypeCopyDailyMgr>();
    public int MakeKey(TypeCopyDaily _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeCopyDaily.txt"; }
}
