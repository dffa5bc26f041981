/// <summary>
/// Loads the StrMapInfoData table when It is first read, keyed by id; a repeated id keeps the last
/// row.
/// </summary>
public class StrMapInfoDataMgr : TableManager<int, StrMapInfoData>
{
    public static StrMapInfoDataMgr It => field ??= TableReader.LoadOne<StrMapInfoDataMgr>();
    public int MakeKey(StrMapInfoData _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/StrMapInfoData.txt"; }
}
