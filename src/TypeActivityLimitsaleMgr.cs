/// <summary>
/// Loads the TypeActivityLimitsale table on the first read of It, keyed by id; GetItem returns null
/// for an unknown id.
/// </summary>
public class TypeActivityLimitsaleMgr : TableManager<int, TypeActivityLimitsale>
{
    public static TypeActivityLimitsaleMgr It => field ??= TableReader.LoadOne<TypeActivityLimitsaleMgr>();
    public int MakeKey(TypeActivityLimitsale _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeActivityLimitsale.txt"; }
}
