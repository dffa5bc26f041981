/// <summary>
/// Loads the TypeGemAdvanceCost table on the first read of It and caches it; MakeKey returns a
/// row's id.
/// </summary>
public class TypeGemAdvanceCostMgr : TableManager<int, TypeGemAdvanceCost>
{
    public static TypeGemAdvanceCostMgr It => field ??= TableReader.LoadOne<TypeGemAdvanceCostMgr>();
    public int MakeKey(TypeGemAdvanceCost _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeGemAdvanceCost.txt"; }
}
