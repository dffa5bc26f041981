/*
 * Loads the TypeActivityGroupPurchase table when It is first read, keyed by row position rather
 * than by id.
 */
using System.Linq;

public class TypeActivityGroupPurchaseMgr : TableManager<int, TypeActivityGroupPurchase>
{
    public static TypeActivityGroupPurchaseMgr It => field ??= TableReader.LoadOne<TypeActivityGroupPurchaseMgr>();
    public int MakeKey(TypeActivityGroupPurchase _value) { return _value.Key(); }
    public int indexRead() { return 0; }
    public string TablePath() { return "__AutoGenerate/TypeActivityGroupPurchase.txt"; }
    /// <summary>
    /// Scans every row; when no row matches both values, the result is an empty array.
    /// </summary>
    public TypeActivityGroupPurchase[] GetItemAt(int id, int award_type) { return LuaValue.Values.Where(v => v.id == id && v.award_type == award_type).ToArray(); }
}
