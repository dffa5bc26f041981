/// <summary>
/// Caches the TypeEquipRefineCost table after the first read of It. Since Key() returns level,
/// GetItemAt takes a level and forwards it to GetItem.
/// </summary>
public class TypeEquipRefineCostMgr : TableManager<int, TypeEquipRefineCost>
{
    public static TypeEquipRefineCostMgr It => field ??= TableReader.LoadOne<TypeEquipRefineCostMgr>();
    public int MakeKey(TypeEquipRefineCost _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeEquipRefineCost.txt"; }
    public TypeEquipRefineCost GetItemAt(int _key) { return GetItem(_key); }
}
