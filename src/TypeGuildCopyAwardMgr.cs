/// <summary>
/// Loads the TypeGuildCopyAward table once via It and caches it; MakeKey returns each row's id.
/// </summary>
public class TypeGuildCopyAwardMgr : TableManager<int, TypeGuildCopyAward>
{
    public static TypeGuildCopyAwardMgr It => field ??= TableReader.LoadOne<TypeGuildCopyAwardMgr>();
    public int MakeKey(TypeGuildCopyAward _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeGuildCopyAward.txt"; }
}
