/// <summary>
/// Loads the TypeAction table on the first read of It; GetItem by id returns null on a miss.
/// </summary>
public class TypeActionMgr : TableManager<int, TypeAction>
{
    public static TypeActionMgr It => field ??= TableReader.LoadOne<TypeActionMgr>();
    public int MakeKey(TypeAction _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeAction.txt"; }
}
