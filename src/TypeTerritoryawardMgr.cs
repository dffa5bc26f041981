/// <summary>
/// A table manager for TypeTerritoryaward rows keyed by id; It holds the instance
/// TableReader.LoadOne builds.
/// </summary>
public class TypeTerritoryawardMgr : TableManager<int, TypeTerritoryaward>
{
    public static TypeTerritoryawardMgr It => field ??= TableReader.LoadOne<TypeTerritoryawardMgr>();
    public int MakeKey(TypeTerritoryaward _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeTerritoryaward.txt"; }
}
