/// <summary>
/// Loads the TypeHangup table once through It; MakeKey returns each row's id.
/// </summary>
public class TypeHangupMgr : TableManager<int, TypeHangup>
{
    public static TypeHangupMgr It => field ??= TableReader.LoadOne<TypeHangupMgr>();
    public int MakeKey(TypeHangup _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeHangup.txt"; }
}
