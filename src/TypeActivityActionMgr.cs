/// <summary>
/// Loads the TypeActivityAction table when It is first read, keyed by action_id; GetItemAt is
/// GetItem by that key and returns null when no row has it.
/// </summary>
public class TypeActivityActionMgr : TableManager<int, TypeActivityAction>
{
    public static TypeActivityActionMgr It => field ??= TableReader.LoadOne<TypeActivityActionMgr>();
    public int MakeKey(TypeActivityAction _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeActivityAction.txt"; }
    public TypeActivityAction GetItemAt(int _key) { return GetItem(_key); }
}
