/// <summary>
/// Loads the TypeCampbatRank table when It is first read, keyed by id; unknown ids yield null.
/// </summary>
public class TypeCampbatRankMgr : TableManager<int, TypeCampbatRank>
{
    public static TypeCampbatRankMgr It => field ??= TableReader.LoadOne<TypeCampbatRankMgr>();
    public int MakeKey(TypeCampbatRank _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeCampbatRank.txt"; }
}
