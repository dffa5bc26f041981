/// <summary>
/// Loads the TypeActivityLimitsaleAward table when It is first read, keyed by id; an absent file
/// leaves the table empty.
/// </summary>
public class TypeActivityLimitsaleAwardMgr : TableManager<int, TypeActivityLimitsaleAward>
{
    public static TypeActivityLimitsaleAwardMgr It => field ??= TableReader.LoadOne<TypeActivityLimitsaleAwardMgr>();
    public int MakeKey(TypeActivityLimitsaleAward _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeActivityLimitsaleAward.txt"; }
}
