/// <summary>
/// A table manager for TypeVipWeek rows keyed by id, created once on first access of It.
/// </summary>
public class TypeVipWeekMgr : TableManager<int, TypeVipWeek>
{
    public static TypeVipWeekMgr It => field ??= TableReader.LoadOne<TypeVipWeekMgr>();
    public int MakeKey(TypeVipWeek _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeVipWeek.txt"; }
}
