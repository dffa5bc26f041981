/// <summary>
/// A table manager for TypeSign rows keyed by id, loaded once through It.
/// </summary>
public class TypeSignMgr : TableManager<int, TypeSign>
{
    public static TypeSignMgr It => field ??= TableReader.LoadOne<TypeSignMgr>();
    public int MakeKey(TypeSign _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeSign.txt"; }
}
