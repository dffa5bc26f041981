/// <summary>
/// Loads the TypeActivityPurchase table when It is first read, keyed by id; a repeated id keeps
/// only the last row.
/// </summary>
public class TypeActivityPurchaseMgr : TableManager<int, TypeActivityPurchase>
{
    public static TypeActivityPurchaseMgr It => field ??= TableReader.LoadOne<TypeActivityPurchaseMgr>();
    public int MakeKey(TypeActivityPurchase _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeActivityPurchase.txt"; }
}
