/// <summary>
/// Loads the TypeActivityHuntMap table on the first read of It, keyed by id; GetItem returns null
/// for unknown ids.
/// </summary>
public class TypeActivityHuntMapMgr : TableManager<int, TypeActivityHuntMap>
{
    public static TypeActivityHuntMapMgr It => field ??= TableReader.LoadOne<TypeActivityHuntMapMgr>();
    public int MakeKey(TypeActivityHuntMap _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeActivityHuntMap.txt"; }
}
