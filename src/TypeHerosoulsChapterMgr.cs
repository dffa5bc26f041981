/// <summary>
/// Single cached TypeHerosoulsChapter table: the ??= on It calls TableReader.LoadOne only while
/// nothing is stored, and rows are keyed by id.
/// </summary>
public class TypeHerosoulsChapterMgr : TableManager<int, TypeHerosoulsChapter>
{
    public static TypeHerosoulsChapterMgr It => field ??= TableReader.LoadOne<TypeHerosoulsChapterMgr>();
    public int MakeKey(TypeHerosoulsChapter _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeHerosoulsChapter.txt"; }
}
