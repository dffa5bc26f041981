/// <summary>
/// Loads the TypeGuildSacrifice table once via It and caches it; MakeKey gives each row's id.
/// </summary>
public class TypeGuildSacrificeMgr : TableManager<int, TypeGuildSacrifice>
{
    public static TypeGuildSacrificeMgr It => field ??= TableReader.LoadOne<TypeGuildSacrificeMgr>();
    public int MakeKey(TypeGuildSacrifice _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeGuildSacrifice.txt"; }
}
