/// <summary>
/// Shares one TypeHeroTalent table via It, created only while the backing field is null; rows keyed
/// by id.
/// </summary>
public class TypeHeroTalentMgr : TableManager<int, TypeHeroTalent>
{
    public static TypeHeroTalentMgr It => field ??= TableReader.LoadOne<TypeHeroTalentMgr>();
    public int MakeKey(TypeHeroTalent _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeHeroTalent.txt"; }
}
