/// <summary>
/// Loads the TypeHeroDestiny table once through It; MakeKey gives a row's id as its key.
/// </summary>
public class TypeHeroDestinyMgr : TableManager<int, TypeHeroDestiny>
{
    public static TypeHeroDestinyMgr It => field ??= TableReader.LoadOne<TypeHeroDestinyMgr>();
    public int MakeKey(TypeHeroDestiny _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeHeroDestiny.txt"; }
}
