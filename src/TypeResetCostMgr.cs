/// <summary>
/// Lazily created TypeResetCost table cached in It, with MakeKey keying each row by its times
/// value.
/// </summary>
public class TypeResetCostMgr : TableManager<int, TypeResetCost>
{
    public static TypeResetCostMgr It => field ??= TableReader.LoadOne<TypeResetCostMgr>();
    public int MakeKey(TypeResetCost _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeResetCost.txt"; }
}
