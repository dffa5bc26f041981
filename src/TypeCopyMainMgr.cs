/// <summary>
/// Loads the TypeCopyMain table on the first read of It, keyed by id, through TableReader.
/// </summary>
public class TypeCopyMainMgr : TableManager<int, TypeCopyMain>
{
    public static TypeCopyMainMgr It => field ??= TableReader.LoadOne<TypeCopyMainMgr>();
    public int MakeKey(TypeCopyMain _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeCopyMain.txt"; }
}
