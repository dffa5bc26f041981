/// <summary>
/// Loads the TypeCharge table on the first read of It, keyed by id; a missing file gives no rows.
/// </summary>
public class TypeChargeMgr : TableManager<int, TypeCharge>
{
    public static TypeChargeMgr It => field ??= TableReader.LoadOne<TypeChargeMgr>();
    public int MakeKey(TypeCharge _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeCharge.txt"; }
}
