/// <summary>
/// Loads the TypeActivityType table on the first read of It, keyed by id; GetItem returns null for
/// absent ids.
/// </summary>
public class TypeActivityTypeMgr : TableManager<int, TypeActivityType>
{
    public static TypeActivityTypeMgr It => field ??= TableReader.LoadOne<TypeActivityTypeMgr>();
    public int MakeKey(TypeActivityType _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeActivityType.txt"; }
}
