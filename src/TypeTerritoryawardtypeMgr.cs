/// <summary>
/// A table manager for TypeTerritoryawardtype rows keyed by id; It holds the single instance built
/// on first use.
/// </summary>
public class TypeTerritoryawardtypeMgr : TableManager<int, TypeTerritoryawardtype>
{
    public static TypeTerritoryawardtypeMgr It => field ??= TableReader.LoadOne<TypeTerritoryawardtypeMgr>();
    public int MakeKey(TypeTerritoryawardtype _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeTerritoryawardtype.txt"; }
}
