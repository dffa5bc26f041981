/*
 * Loads the TypeCopyElite table when It is first read; because rows are keyed by position, GetData
 * returns every row even if chapters repeat.
 */
using System.Linq;

public class TypeCopyEliteMgr : TableManager<int, TypeCopyElite>
{
    public static TypeCopyEliteMgr It => field ??= TableReader.LoadOne<TypeCopyEliteMgr>();
    public int MakeKey(TypeCopyElite _value) { return _value.Key(); }
    /// <summary>
    /// With 0, TableReader calls no MakeKey but still reads its parameter type to learn the row
    /// class.
    /// </summary>
    public int indexRead() { return 0; }
    public string TablePath() { return "__AutoGenerate/TypeCopyElite.txt"; }
    public TypeCopyElite[] GetData() { return LuaValue.Values.ToArray(); }
}
