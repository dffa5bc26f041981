/// <summary>
/// A table manager for TypeTerritory rows keyed by id, created on first access of It.
/// </summary>
public class TypeTerritoryMgr : TableManager<int, TypeTerritory>
{
    public static TypeTerritoryMgr It => field ??= TableReader.LoadOne<TypeTerritoryMgr>();
    public int MakeKey(TypeTerritory _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeTerritory.txt"; }
}
