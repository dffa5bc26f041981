/// <summary>
/// A table manager for TypeTerritorypatrol rows keyed by id; It holds the instance
/// TableReader.LoadOne builds.
/// </summary>
public class TypeTerritorypatrolMgr : TableManager<int, TypeTerritorypatrol>
{
    public static TypeTerritorypatrolMgr It => field ??= TableReader.LoadOne<TypeTerritorypatrolMgr>();
    public int MakeKey(TypeTerritorypatrol _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeTerritorypatrol.txt"; }
}
