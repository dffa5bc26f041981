/// <summary>
/// Caches one TypeItem table from TableReader.LoadOne and keys each row by id.
/// </summary>
public class TypeItemMgr : TableManager<int, TypeItem>
{
    public static TypeItemMgr It => field ??= TableReader.LoadOne<TypeItemMgr>();
    public int MakeKey(TypeItem _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeItem.txt"; }
}
