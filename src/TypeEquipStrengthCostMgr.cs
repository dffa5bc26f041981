/// <summary>
/// Caches the TypeEquipStrengthCost table on the first read of It. GetItemAt forwards a level,
/// which is the row's Key(), to the inherited GetItem.
/// </summary>
public class TypeEquipStrengthCostMgr : TableManager<int, TypeEquipStrengthCost>
{
    public static TypeEquipStrengthCostMgr It => field ??= TableReader.LoadOne<TypeEquipStrengthCostMgr>();
    public int MakeKey(TypeEquipStrengthCost _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeEquipStrengthCost.txt"; }
    public TypeEquipStrengthCost GetItemAt(int _key) { return GetItem(_key); }
}
