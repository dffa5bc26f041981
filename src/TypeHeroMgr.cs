/// <summary>
/// Caches one TypeHero table created by TableReader.LoadOne, keying each row by Key().
/// </summary>
public class TypeHeroMgr : TableManager<int, TypeHero>
{
    public static TypeHeroMgr It => field ??= TableReader.LoadOne<TypeHeroMgr>();
    public int MakeKey(TypeHero _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeHero.txt"; }
}
