/// <summary>
/// Lazily created TypeHeroSubsidiary table, kept in a static backing field after the first
/// TableReader.LoadOne call, keyed by id.
/// </summary>
public class TypeHeroSubsidiaryMgr : TableManager<int, TypeHeroSubsidiary>
{
    public static TypeHeroSubsidiaryMgr It => field ??= TableReader.LoadOne<TypeHeroSubsidiaryMgr>();
    public int MakeKey(TypeHeroSubsidiary _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeHeroSubsidiary.txt"; }
}
