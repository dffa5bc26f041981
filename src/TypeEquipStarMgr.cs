/*
 * Loads the TypeEquipStar table once through It and searches it by three fields.
 */
using System.Linq;

public class TypeEquipStarMgr : TableManager<int, TypeEquipStar>
{
    public static TypeEquipStarMgr It => field ??= TableReader.LoadOne<TypeEquipStarMgr>();
    public int MakeKey(TypeEquipStar _value) { return _value.Key(); }
    public int indexRead() { return 0; }
    public string TablePath() { return "__AutoGenerate/TypeEquipStar.txt"; }
    /// <summary>
    /// Returns the first row, in enumeration order, that matches all three values, or null if none
    /// does. For example, GetItemAt(3, 2, 5) needs quality 3, position 2 and star_lvl 5.
    /// </summary>
    public TypeEquipStar GetItemAt(int quality, int position, int star_lvl) { return LuaValue.Values.FirstOrDefault(v => v.quality == quality && v.position == position && v.star_lvl == star_lvl); }
}
