/// <summary>
/// Loads the TypeGetway table once through It; MakeKey returns each row's id.
/// </summary>
public class TypeGetwayMgr : TableManager<int, TypeGetway>
{
    public static TypeGetwayMgr It => field ??= TableReader.LoadOne<TypeGetwayMgr>();
    public int MakeKey(TypeGetway _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeGetway.txt"; }
}
