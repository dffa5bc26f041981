/// <summary>
/// Lazily created TypeQuality table keyed by quality via MakeKey; GetItemAt passes the key straight
/// to GetItem.
/// </summary>
public class TypeQualityMgr : TableManager<int, TypeQuality>
{
    public static TypeQualityMgr It => field ??= TableReader.LoadOne<TypeQualityMgr>();
    public int MakeKey(TypeQuality _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeQuality.txt"; }
    public TypeQuality GetItemAt(int _key) { return GetItem(_key); }
}
