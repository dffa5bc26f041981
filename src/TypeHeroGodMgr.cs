/// <summary>
/// Lazily built TypeHeroGod table keyed by god_level through MakeKey; GetItemAt only forwards its
/// key to GetItem.
/// </summary>
public class TypeHeroGodMgr : TableManager<int, TypeHeroGod>
{
    public static TypeHeroGodMgr It => field ??= TableReader.LoadOne<TypeHeroGodMgr>();
    public int MakeKey(TypeHeroGod _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeHeroGod.txt"; }
    public TypeHeroGod GetItemAt(int _key) { return GetItem(_key); }
}
