/// <summary>
/// A table manager for TypeVipPrivilege rows keyed by id; GetItemAt looks a row up by that key
/// through GetItem.
/// </summary>
public class TypeVipPrivilegeMgr : TableManager<int, TypeVipPrivilege>
{
    public static TypeVipPrivilegeMgr It => field ??= TableReader.LoadOne<TypeVipPrivilegeMgr>();
    public int MakeKey(TypeVipPrivilege _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeVipPrivilege.txt"; }
    public TypeVipPrivilege GetItemAt(int _key) { return GetItem(_key); }
}
