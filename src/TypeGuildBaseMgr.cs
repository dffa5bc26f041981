/// <summary>
/// Loads the TypeGuildBase table on the first read of It; GetItemAt passes an id straight to the
/// inherited GetItem.
/// </summary>
public class TypeGuildBaseMgr : TableManager<int, TypeGuildBase>
{
    public static TypeGuildBaseMgr It => field ??= TableReader.LoadOne<TypeGuildBaseMgr>();
    public int MakeKey(TypeGuildBase _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeGuildBase.txt"; }
    public TypeGuildBase GetItemAt(int _key) { return GetItem(_key); }
}
