/// <summary>
/// A table manager for TypeSevenActivityStore rows; MakeKey returns Key(), so rows are keyed by
/// itemid.
/// </summary>
public class TypeSevenActivityStoreMgr : TableManager<int, TypeSevenActivityStore>
{
    public static TypeSevenActivityStoreMgr It => field ??= TableReader.LoadOne<TypeSevenActivityStoreMgr>();
    public int MakeKey(TypeSevenActivityStore _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeSevenActivityStore.txt"; }
}
