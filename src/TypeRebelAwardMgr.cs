/// <summary>
/// Lazily built and cached TypeRebelAward table whose rows MakeKey keys by id; indexRead is fixed
/// at 1.
/// </summary>
public class TypeRebelAwardMgr : TableManager<int, TypeRebelAward>
{
    public static TypeRebelAwardMgr It => field ??= TableReader.LoadOne<TypeRebelAwardMgr>();
    public int MakeKey(TypeRebelAward _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeRebelAward.txt"; }
}
