/// <summary>
/// A table manager for TypeStore rows keyed by id, created once on first access of It.
/// </summary>
public class TypeStoreMgr : TableManager<int, TypeStore>
{
    public static TypeStoreMgr It => field ??= TableReader.LoadOne<TypeStoreMgr>();
    public int MakeKey(TypeStore _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeStore.txt"; }
}
