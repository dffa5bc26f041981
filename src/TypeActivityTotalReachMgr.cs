/// <summary>
/// Loads the TypeActivityTotalReach table when It is first read, keyed by id; a repeated id keeps
/// only the later row.
/// </summary>
public class TypeActivityTotalReachMgr : TableManager<int, TypeActivityTotalReach>
{
    public static TypeActivityTotalReachMgr It => field ??= TableReader.LoadOne<TypeActivityTotalReachMgr>();
    public int MakeKey(TypeActivityTotalReach _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeActivityTotalReach.txt"; }
}
