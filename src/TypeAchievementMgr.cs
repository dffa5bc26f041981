/// <summary>
/// Loads the TypeAchievement table on the first read of It, keyed by id; an absent file gives an
/// empty table.
/// </summary>
public class TypeAchievementMgr : TableManager<int, TypeAchievement>
{
    public static TypeAchievementMgr It => field ??= TableReader.LoadOne<TypeAchievementMgr>();
    public int MakeKey(TypeAchievement _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeAchievement.txt"; }
}
