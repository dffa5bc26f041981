/// <summary>
/// Lazily built TypeHerosoulsLink table keyed by id through MakeKey; GetItemAt is a direct
/// pass-through to the GetItem lookup.
/// </summary>
public class TypeHerosoulsLinkMgr : TableManager<int, TypeHerosoulsLink>
{
    public static TypeHerosoulsLinkMgr It => field ??= TableReader.LoadOne<TypeHerosoulsLinkMgr>();
    public int MakeKey(TypeHerosoulsLink _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeHerosoulsLink.txt"; }
    public TypeHerosoulsLink GetItemAt(int _key) { return GetItem(_key); }
}
