/// <summary>
/// Loads and caches the TypeGoto table via It; MakeKey yields each row's id.
/// </summary>
public class TypeGotoMgr : TableManager<int, TypeGoto>
{
    public static TypeGotoMgr It => field ??= TableReader.LoadOne<TypeGotoMgr>();
    public int MakeKey(TypeGoto _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeGoto.txt"; }
}
