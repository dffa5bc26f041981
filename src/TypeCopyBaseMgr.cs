/// <summary>
/// Loads the TypeCopyBase table on the first read of It, keyed by id; GetItem returns null on a
/// miss.
/// </summary>
public class TypeCopyBaseMgr : TableManager<int, TypeCopyBase>
{
    public static TypeCopyBaseMgr It => field ??= TableReader.LoadOne<TypeCopyBaseMgr>();
    public int MakeKey(TypeCopyBase _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeCopyBase.txt"; }
}
