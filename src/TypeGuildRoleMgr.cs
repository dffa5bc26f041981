/// <summary>
/// Loads the TypeGuildRole table once through It; MakeKey keys each row by id.
/// </summary>
public class TypeGuildRoleMgr : TableManager<int, TypeGuildRole>
{
    public static TypeGuildRoleMgr It => field ??= TableReader.LoadOne<TypeGuildRoleMgr>();
    public int MakeKey(TypeGuildRole _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeGuildRole.txt"; }
}
