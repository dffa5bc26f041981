/// <summary>
/// Loads and caches the TypeFashionRelation table on the first read of It; MakeKey returns a row's
/// id.
/// </summary>
public class TypeFashionRelationMgr : TableManager<int, TypeFashionRelation>
{
    public static TypeFashionRelationMgr It => field ??= TableReader.LoadOne<TypeFashionRelationMgr>();
    public int MakeKey(TypeFashionRelation _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeFashionRelation.txt"; }
}
