/// <summary>
/// Loads the TypeFashion table once through It, and MakeKey keys rows by id.
/// </summary>
public class TypeFashionMgr : TableManager<int, TypeFashion>
{
    public static TypeFashionMgr It => field ??= TableReader.LoadOne<TypeFashionMgr>();
    public int MakeKey(TypeFashion _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeFashion.txt"; }
}
