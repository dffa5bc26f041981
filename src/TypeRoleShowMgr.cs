/// <summary>
/// Shares one TypeRoleShow table built by TableReader.LoadOne on first read; rows are keyed by id.
/// </summary>
public class TypeRoleShowMgr : TableManager<int, TypeRoleShow>
{
    public static TypeRoleShowMgr It => field ??= TableReader.LoadOne<TypeRoleShowMgr>();
    public int MakeKey(TypeRoleShow _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeRoleShow.txt"; }
}
