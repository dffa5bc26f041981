/// <summary>
/// It lazily creates and caches the TypeHeroRelation table; MakeKey keys rows by id and indexRead
/// always returns 1.
/// </summary>
public class TypeHeroRelationMgr : TableManager<int, TypeHeroRelation>
{
    public static TypeHeroRelationMgr It => field ??= TableReader.LoadOne<TypeHeroRelationMgr>();
    public int MakeKey(TypeHeroRelation _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeHeroRelation.txt"; }
}
