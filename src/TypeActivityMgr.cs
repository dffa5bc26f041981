/// <summary>
/// Loads the TypeActivity table on the first read of It, keyed by id, through TableReader.
/// </summary>
public class TypeActivityMgr : TableManager<int, TypeActivity>
{
    public static TypeActivityMgr It => field ??= TableReader.LoadOne<TypeActivityMgr>();
    public int MakeKey(TypeActivity _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeActivity.txt"; }
}
