/// <summary>
/// It returns one TypeNotice table, created on first access and reused; rows are keyed by id.
/// </summary>
public class TypeNoticeMgr : TableManager<int, TypeNotice>
{
    public static TypeNoticeMgr It => field ??= TableReader.LoadOne<TypeNoticeMgr>();
    public int MakeKey(TypeNotice _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeNotice.txt"; }
}
