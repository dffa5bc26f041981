/// <summary>
/// Static It creates the TypeJifenStore table once and reuses it, keying rows by their id.
/// </summary>
public class TypeJifenStoreMgr : TableManager<int, TypeJifenStore>
{
    public static TypeJifenStoreMgr It => field ??= TableReader.LoadOne<TypeJifenStoreMgr>();
    public int MakeKey(TypeJifenStore _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeJifenStore.txt"; }
}
