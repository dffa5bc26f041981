/*
 * Manages TypeSgwsStore rows keyed by id and returns them all as an array.
 */
using System.Linq;

public class TypeSgwsStoreMgr : TableManager<int, TypeSgwsStore>
{
    public static TypeSgwsStoreMgr It => field ??= TableReader.LoadOne<TypeSgwsStoreMgr>();
    public int MakeKey(TypeSgwsStore _value) { return _value.Key(); }
    public int indexRead() { return 0; }
    public string TablePath() { return "__AutoGenerate/TypeSgwsStore.txt"; }
    /// <summary>
    /// ToArray copies the values into a new array on every call.
    /// </summary>
    public TypeSgwsStore[] GetData() { return LuaValue.Values.ToArray(); }
}
