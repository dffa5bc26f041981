/// <summary>
/// It creates the TypeHeroXilian table once via TableReader.LoadOne and reuses it; MakeKey returns
/// each row's id.
/// </summary>
public class TypeHeroXilianMgr : TableManager<int, TypeHeroXilian>
{
    public static TypeHeroXilianMgr It => field ??= TableReader.LoadOne<TypeHeroXilianMgr>();
    public int MakeKey(TypeHeroXilian _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeHeroXilian.txt"; }
}
