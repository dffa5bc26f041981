/// <summary>
/// It creates the TypeRelation table when first read and reuses it, keying rows by id.
/// </summary>
public class TypeRelationMgr : TableManager<int, TypeRelation>
{
    public static TypeRelationMgr It => field ??= TableReader.LoadOne<TypeRelationMgr>();
    public int MakeKey(TypeRelation _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeRelation.txt"; }
}
