/// <summary>
/// Creates the TypeHeroLevel table on the first read of It and keeps it; rows are keyed by id.
/// </summary>
public class TypeHeroLevelMgr : TableManager<int, TypeHeroLevel>
{
    public static TypeHeroLevelMgr It => field ??= TableReader.LoadOne<TypeHeroLevelMgr>();
    public int MakeKey(TypeHeroLevel _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeHeroLevel.txt"; }
}
