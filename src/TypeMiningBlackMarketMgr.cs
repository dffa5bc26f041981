/// <summary>
/// Single TypeMiningBlackMarket table obtained from TableReader.LoadOne on the first read of It and
/// cached afterwards; MakeKey uses each row's id.
/// </summary>
public class TypeMiningBlackMarketMgr : TableManager<int, TypeMiningBlackMarket>
{
    public static TypeMiningBlackMarketMgr It => field ??= TableReader.LoadOne<TypeMiningBlackMarketMgr>();
    public int MakeKey(TypeMiningBlackMarket _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeMiningBlackMarket.txt"; }
}
