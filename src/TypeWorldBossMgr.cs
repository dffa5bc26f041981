/// <summary>
/// A table manager for TypeWorldBoss rows keyed by id; GetItemAt looks one up by that key via
/// GetItem.
/// </summary>
public class TypeWorldBossMgr : TableManager<int, TypeWorldBoss>
{
    public static TypeWorldBossMgr It => field ??= TableReader.LoadOne<TypeWorldBossMgr>();
    public int MakeKey(TypeWorldBoss _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeWorldBoss.txt"; }
    public TypeWorldBoss GetItemAt(int _key) { return GetItem(_key); }
}
