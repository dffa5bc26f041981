/// <summary>
/// Loads the TypeFashionShow table once through It; MakeKey gives each row's id as its key.
/// </summary>
public class TypeFashionShowMgr : TableManager<int, TypeFashionShow>
{
    public static TypeFashionShowMgr It => field ??= TableReader.LoadOne<TypeFashionShowMgr>();
    public int MakeKey(TypeFashionShow _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeFashionShow.txt"; }
}
