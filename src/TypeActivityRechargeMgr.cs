/// <summary>
/// Loads the TypeActivityRecharge table when It is first read, keyed by id; a missing file gives an
/// empty table.
/// </summary>
public class TypeActivityRechargeMgr : TableManager<int, TypeActivityRecharge>
{
    public static TypeActivityRechargeMgr It => field ??= TableReader.LoadOne<TypeActivityRechargeMgr>();
    public int MakeKey(TypeActivityRecharge _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeActivityRecharge.txt"; }
}
