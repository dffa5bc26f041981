/// <summary>
/// It creates the TypeRebelAction table once via TableReader.LoadOne and reuses it; MakeKey returns
/// row ids.
/// </summary>
public class TypeRebelActionMgr : TableManager<int, TypeRebelAction>
{
    public static TypeRebelActionMgr It => field ??= TableReader.LoadOne<TypeRebelActionMgr>();
    public int MakeKey(TypeRebelAction _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeRebelAction.txt"; }
}
