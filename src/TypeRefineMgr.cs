/// <summary>
/// Caches one TypeRefine table created lazily through TableReader.LoadOne; MakeKey uses row ids.
/// </summary>
public class TypeRefineMgr : TableManager<int, TypeRefine>
{
    public static TypeRefineMgr It => field ??= TableReader.LoadOne<TypeRefineMgr>();
    public int MakeKey(TypeRefine _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeRefine.txt"; }
}
