/// <summary>
/// A table manager for TypeSummon rows keyed by id, loaded once on first access of It.
/// </summary>
public class TypeSummonMgr : TableManager<int, TypeSummon>
{
    public static TypeSummonMgr It => field ??= TableReader.LoadOne<TypeSummonMgr>();
    public int MakeKey(TypeSummon _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeSummon.txt"; }
}
