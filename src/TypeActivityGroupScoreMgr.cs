/// <summary>
/// Loads the TypeActivityGroupScore table when It is first read, keyed by id; an unreadable file is
/// logged and leaves it empty.
/// </summary>
public class TypeActivityGroupScoreMgr : TableManager<int, TypeActivityGroupScore>
{
    public static TypeActivityGroupScoreMgr It => field ??= TableReader.LoadOne<TypeActivityGroupScoreMgr>();
    public int MakeKey(TypeActivityGroupScore _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeActivityGroupScore.txt"; }
}
