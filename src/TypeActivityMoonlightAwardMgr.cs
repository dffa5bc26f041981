/// <summary>
/// Loads the TypeActivityMoonlightAward table when It is first read, keyed by id; a missing file
/// leaves the table empty.
/// </summary>
public class TypeActivityMoonlightAwardMgr : TableManager<int, TypeActivityMoonlightAward>
{
    public static TypeActivityMoonlightAwardMgr It => field ??= TableReader.LoadOne<TypeActivityMoonlightAwardMgr>();
    public int MakeKey(TypeActivityMoonlightAward _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeActivityMoonlightAward.txt"; }
}
