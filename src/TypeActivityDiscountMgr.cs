/*
 * Loads the TypeActivityDiscount table when It is first read; GetItemAt(id) returns every row with
 * that id, or an empty array.
 */
using System.Linq;

public class TypeActivityDiscountMgr : TableManager<int, TypeActivityDiscount>
{
    public static TypeActivityDiscountMgr It => field ??= TableReader.LoadOne<TypeActivityDiscountMgr>();
    public int MakeKey(TypeActivityDiscount _value) { return _value.Key(); }
    /// <summary>
    /// 0 keys rows by file position, so rows with a repeated id all stay.
    /// </summary>
    public int indexRead() { return 0; }
    public string TablePath() { return "__AutoGenerate/TypeActivityDiscount.txt"; }
    public TypeActivityDiscount[] GetItemAt(int id) { return LuaValue.Values.Where(v => v.id == id).ToArray(); }
}
