/*
 * Loads the TypeFashionUpStar table once via It. Each GetData call builds a new array of all rows,
 * so reordering it leaves the table untouched, though the row objects are shared.
 */
using System.Linq;

public class TypeFashionUpStarMgr : TableManager<int, TypeFashionUpStar>
{
    public static TypeFashionUpStarMgr It => field ??= TableReader.LoadOne<TypeFashionUpStarMgr>();
    public int MakeKey(TypeFashionUpStar _value) { return _value.Key(); }
    public int indexRead() { return 0; }
    public string TablePath() { return "__AutoGenerate/TypeFashionUpStar.txt"; }
    public TypeFashionUpStar[] GetData() { return LuaValue.Values.ToArray(); }
}
