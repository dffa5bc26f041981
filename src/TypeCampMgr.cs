/// <summary>
/// Loads the TypeCamp table on the first read of It, keyed by id.
/// </summary>
public class TypeCampMgr : TableManager<int, TypeCamp>
{
    public static TypeCampMgr It => field ??= TableReader.LoadOne<TypeCampMgr>();
    public int MakeKey(TypeCamp _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeCamp.txt"; }
}
