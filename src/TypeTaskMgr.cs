/// <summary>
/// A table manager for TypeTask rows keyed by id, loaded once through It.
/// </summary>
public class TypeTaskMgr : TableManager<int, TypeTask>
{
    public static TypeTaskMgr It => field ??= TableReader.LoadOne<TypeTaskMgr>();
    public int MakeKey(TypeTask _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeTask.txt"; }
}
