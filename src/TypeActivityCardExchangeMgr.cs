/// <summary>
/// Loads the TypeActivityCardExchange table when It is first read, keyed by each row's id; a
/// missing file leaves it empty.
/// </summary>
public class TypeActivityCardExchangeMgr : TableManager<int, TypeActivityCardExchange>
{
    public static TypeActivityCardExchangeMgr It => field ??= TableReader.LoadOne<TypeActivityCardExchangeMgr>();
    public int MakeKey(TypeActivityCardExchange _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeActivityCardExchange.txt"; }
}
