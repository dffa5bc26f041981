/// <summary>
/// Loads the TypeActivityRank table on the first read of It, keyed by id; a missed lookup returns
/// null.
/// </summary>
public class TypeActivityRankMgr : TableManager<int, TypeActivityRank>
{
    public static TypeActivityRankMgr It => field ??= TableReader.LoadOne<TypeActivityRankMgr>();
    public int MakeKey(TypeActivityRank _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeActivityRank.txt"; }
}
