/// <summary>
/// It builds the TypeMaster table once and returns that cached instance afterwards; rows are keyed
/// by id.
/// </summary>
public class TypeMasterMgr : TableManager<int, TypeMaster>
{
    public static TypeMasterMgr It => field ??= TableReader.LoadOne<TypeMasterMgr>();
    public int MakeKey(TypeMaster _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeMaster.txt"; }
}
