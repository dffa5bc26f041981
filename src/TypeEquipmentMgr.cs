/// <summary>
/// Loads the TypeEquipment table once, on the first read of It; MakeKey supplies each row's id.
/// </summary>
public class TypeEquipmentMgr : TableManager<int, TypeEquipment>
{
    public static TypeEquipmentMgr It => field ??= TableReader.LoadOne<TypeEquipmentMgr>();
    public int MakeKey(TypeEquipment _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeEquipment.txt"; }
}
