/// <summary>
/// The first read of It loads and caches the TypeGuildSacrificeAward table; MakeKey returns a row's
/// id.
/// </summary>
public class TypeGuildSacrificeAwardMgr : TableManager<int, TypeGuildSacrificeAward>
{
    public static TypeGuildSacrificeAwardMgr It => field ??= TableReader.LoadOne<TypeGuildSacrificeAwardMgr>();
    public int MakeKey(TypeGuildSacrificeAward _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeGuildSacrificeAward.txt"; }
}
