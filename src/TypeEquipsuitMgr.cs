/// <summary>
/// Loads the TypeEquipsuit table on the first read of It and caches it; MakeKey returns each row's
/// id.
/// </summary>
public class TypeEquipsuitMgr : TableManager<int, TypeEquipsuit>
{
    public static TypeEquipsuitMgr It => field ??= TableReader.LoadOne<TypeEquipsuitMgr>();
    public int MakeKey(TypeEquipsuit _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeEquipsuit.txt"; }
}
