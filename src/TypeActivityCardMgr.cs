/// <summary>
/// Loads the TypeActivityCard table on the first read of It; rows are keyed by id, and a missed key
/// yields null.
/// </summary>
public class TypeActivityCardMgr : TableManager<int, TypeActivityCard>
{
    public static TypeActivityCardMgr It => field ??= TableReader.LoadOne<TypeActivityCardMgr>();
    public int MakeKey(TypeActivityCard _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeActivityCard.txt"; }
}
