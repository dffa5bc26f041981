/// <summary>
/// Loads the TypeAward table on the first read of It, keyed by id, via TableReader.
/// </summary>
public class TypeAwardMgr : TableManager<int, TypeAward>
{
    public static TypeAwardMgr It => field ??= TableReader.LoadOne<TypeAwardMgr>();
    public int MakeKey(TypeAward _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeAward.txt"; }
}
