/// <summary>
/// Loads the TypeActivityPopup table on the first read of It, keyed by id; an unreadable file is
/// logged, not thrown.
/// </summary>
public class TypeActivityPopupMgr : TableManager<int, TypeActivityPopup>
{
    public static TypeActivityPopupMgr It => field ??= TableReader.LoadOne<TypeActivityPopupMgr>();
    public int MakeKey(TypeActivityPopup _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeActivityPopup.txt"; }
}
