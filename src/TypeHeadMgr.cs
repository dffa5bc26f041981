/// <summary>
/// Caches the TypeHead table on the first read of It; MakeKey keys rows by id.
/// </summary>
public class TypeHeadMgr : TableManager<int, TypeHead>
{
    public static TypeHeadMgr It => field ??= TableReader.LoadOne<TypeHeadMgr>();
    public int MakeKey(TypeHead _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeHead.txt"; }
}
