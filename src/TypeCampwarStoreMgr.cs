/// <summary>
/// Loads the TypeCampwarStore table on the first read of It, keyed by id; a repeated id keeps the
/// last row.
/// </summary>
public class TypeCampwarStoreMgr : TableManager<int, TypeCampwarStore>
{
    public static TypeCampwarStoreMgr It => field ??= TableReader.LoadOne<TypeCampwarStoreMgr>();
    public int MakeKey(TypeCampwarStore _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeCampwarStore.txt"; }
}
