/// <summary>
/// A table manager for TypeSummonConfig rows; MakeKey returns Key(), which is each row's
/// summontype.
/// </summary>
public class TypeSummonConfigMgr : TableManager<int, TypeSummonConfig>
{
    public static TypeSummonConfigMgr It => field ??= TableReader.LoadOne<TypeSummonConfigMgr>();
    public int MakeKey(TypeSummonConfig _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeSummonConfig.txt"; }
}
