/// <summary>
/// Caches the TypeGuildLog table on the first read of It; MakeKey returns each row's id.
/// </summary>
public class TypeGuildLogMgr : TableManager<int, TypeGuildLog>
{
    public static TypeGuildLogMgr It => field ??= TableReader.LoadOne<TypeGuildLogMgr>();
    public int MakeKey(TypeGuildLog _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeGuildLog.txt"; }
}
