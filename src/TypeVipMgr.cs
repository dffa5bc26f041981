/// <summary>
/// A table manager for TypeVip rows keyed by id, loaded once through It.
/// </summary>
public class TypeVipMgr : TableManager<int, TypeVip>
{
    public static TypeVipMgr It => field ??= TableReader.LoadOne<TypeVipMgr>();
    public int MakeKey(TypeVip _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeVip.txt"; }
}
