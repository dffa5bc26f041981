/// <summary>
/// A table manager for TypeTerritoryskill rows keyed by id; It holds the instance
/// TableReader.LoadOne builds.
/// </summary>
public class TypeTerritoryskillMgr : TableManager<int, TypeTerritoryskill>
{
    public static TypeTerritoryskillMgr It => field ??= TableReader.LoadOne<TypeTerritoryskillMgr>();
    public int MakeKey(TypeTerritoryskill _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeTerritoryskill.txt"; }
}
