/// <summary>
/// Caches the TypeGemStrengthCost table on the first read of It; MakeKey keys rows by level.
/// </summary>
public class TypeGemStrengthCostMgr : TableManager<int, TypeGemStrengthCost>
{
    public static TypeGemStrengthCostMgr It => field ??= TableReader.LoadOne<TypeGemStrengthCostMgr>();
    public int MakeKey(TypeGemStrengthCost _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeGemStrengthCost.txt"; }
}
