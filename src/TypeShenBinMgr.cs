/// <summary>
/// A table manager for TypeShenBin rows keyed by id, created once on first access of It.
/// </summary>
public class TypeShenBinMgr : TableManager<int, TypeShenBin>
{
    public static TypeShenBinMgr It => field ??= TableReader.LoadOne<TypeShenBinMgr>();
    public int MakeKey(TypeShenBin _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeShenBin.txt"; }
}
