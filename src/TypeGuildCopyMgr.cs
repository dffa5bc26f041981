/// <summary>
/// Loads the TypeGuildCopy table once through It; MakeKey returns a chapter number, not an id.
/// </summary>
public class TypeGuildCopyMgr : TableManager<int, TypeGuildCopy>
{
    public static TypeGuildCopyMgr It => field ??= TableReader.LoadOne<TypeGuildCopyMgr>();
    public int MakeKey(TypeGuildCopy _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeGuildCopy.txt"; }
}
