/// <summary>
/// Caches the TypeFashionMapStrength table on the first read of It; MakeKey keys each row by id.
/// </summary>
public class TypeFashionMapStrengthMgr : TableManager<int, TypeFashionMapStrength>
{
    public static TypeFashionMapStrengthMgr It => field ??= TableReader.LoadOne<TypeFashionMapStrengthMgr>();
    public int MakeKey(TypeFashionMapStrength _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeFashionMapStrength.txt"; }
}
