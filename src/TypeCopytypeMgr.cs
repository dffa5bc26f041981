/// <summary>
/// The first read of It loads the TypeCopytype table through TableReader.LoadOne and caches it, and
/// a null result is retried on the next read. GetItemAt passes its key straight to the inherited
/// GetItem.
/// </summary>
public class TypeCopytypeMgr : TableManager<int, TypeCopytype>
{
    public static TypeCopytypeMgr It => field ??= TableReader.LoadOne<TypeCopytypeMgr>();
    public int MakeKey(TypeCopytype _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeCopytype.txt"; }
    public TypeCopytype GetItemAt(int _key) { return GetItem(_key); }
}
