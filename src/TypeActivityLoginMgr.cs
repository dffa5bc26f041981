/// <summary>
/// Loads the TypeActivityLogin table on the first read of It, keyed by id; later rows override
/// earlier ones sharing an id.
/// </summary>
public class TypeActivityLoginMgr : TableManager<int, TypeActivityLogin>
{
    public static TypeActivityLoginMgr It => field ??= TableReader.LoadOne<TypeActivityLoginMgr>();
    public int MakeKey(TypeActivityLogin _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeActivityLogin.txt"; }
}
