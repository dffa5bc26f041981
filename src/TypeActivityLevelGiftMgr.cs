/// <summary>
/// Loads the TypeActivityLevelGift table on the first read of It, keyed by id; a repeated id keeps
/// only the last row.
/// </summary>
public class TypeActivityLevelGiftMgr : TableManager<int, TypeActivityLevelGift>
{
    public static TypeActivityLevelGiftMgr It => field ??= TableReader.LoadOne<TypeActivityLevelGiftMgr>();
    public int MakeKey(TypeActivityLevelGift _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeActivityLevelGift.txt"; }
}
