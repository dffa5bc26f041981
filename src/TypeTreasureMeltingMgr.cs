/// <summary>
/// A table manager for TypeTreasureMelting rows keyed by id; It holds the instance
/// TableReader.LoadOne builds.
/// </summary>
public class TypeTreasureMeltingMgr : TableManager<int, TypeTreasureMelting>
{
    public static TypeTreasureMeltingMgr It => field ??= TableReader.LoadOne<TypeTreasureMeltingMgr>();
    public int MakeKey(TypeTreasureMelting _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeTreasureMelting.txt"; }
}
