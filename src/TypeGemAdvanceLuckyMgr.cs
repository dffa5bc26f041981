/// <summary>
/// The first read of It loads and caches the TypeGemAdvanceLucky table; MakeKey keys rows by id.
/// </summary>
public class TypeGemAdvanceLuckyMgr : TableManager<int, TypeGemAdvanceLucky>
{
    public static TypeGemAdvanceLuckyMgr It => field ??= TableReader.LoadOne<TypeGemAdvanceLuckyMgr>();
    public int MakeKey(TypeGemAdvanceLucky _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeGemAdvanceLucky.txt"; }
}
