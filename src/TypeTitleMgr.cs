/// <summary>
/// A table manager for TypeTitle rows keyed by id, created once on first access of It.
/// </summary>
public class TypeTitleMgr : TableManager<int, TypeTitle>
{
    public static TypeTitleMgr It => field ??= TableReader.LoadOne<TypeTitleMgr>();
    public int MakeKey(TypeTitle _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeTitle.txt"; }
}
