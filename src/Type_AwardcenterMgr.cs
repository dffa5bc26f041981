/*
 * Manages Type_Awardcenter rows keyed by id and finds a row by its maintype and subtype pair.
 */
using System.Linq;

public class Type_AwardcenterMgr : TableManager<int, Type_Awardcenter>
{
    public static Type_AwardcenterMgr It => field ??= TableReader.LoadOne<Type_AwardcenterMgr>();
    public int MakeKey(Type_Awardcenter _value) { return _value.Key(); }
    public int indexRead() { return 0; }
    public string TablePath() { return "__AutoGenerate/Type_Awardcenter.txt"; }
    /// <summary>
    /// Scans all rows; null when no row matches both values.
    /// </summary>
    public Type_Awardcenter GetItemAt(int maintype, int subtype) { return LuaValue.Values.FirstOrDefault(v => v.maintype == maintype && v.subtype == subtype); }
}
