/// <summary>
/// Loads the TypeArenaRank table when It is first read, keyed by id; an absent file leaves it
/// empty.
/// </summary>
public class TypeArenaRankMgr : TableManager<int, TypeArenaRank>
{
    public static TypeArenaRankMgr It => field ??= TableReader.LoadOne<TypeArenaRankMgr>();
    public int MakeKey(TypeArenaRank _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeArenaRank.txt"; }
}
