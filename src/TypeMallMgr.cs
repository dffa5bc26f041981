/// <summary>
/// Caches the TypeMall table created on first access to It; rows are keyed by id.
/// </summary>
public class TypeMallMgr : TableManager<int, TypeMall>
{
    public static TypeMallMgr It => field ??= TableReader.LoadOne<TypeMallMgr>();
    public int MakeKey(TypeMall _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeMall.txt"; }
}
