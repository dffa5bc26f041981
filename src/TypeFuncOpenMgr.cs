/// <summary>
/// Loads the TypeFuncOpen table once through It; MakeKey uses each row's id.
/// </summary>
public class TypeFuncOpenMgr : TableManager<int, TypeFuncOpen>
{
    public static TypeFuncOpenMgr It => field ??= TableReader.LoadOne<TypeFuncOpenMgr>();
    public int MakeKey(TypeFuncOpen _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeFuncOpen.txt"; }
}
