/*
 * Loads the TypeFashionMap table once through It; GetData returns every loaded row in a new array
 * on each call.
 */
using System.Linq;

public class TypeFashionMapMgr : TableManager<int, TypeFashionMap>
{
    public static TypeFashionMapMgr It => field ??= TableReader.LoadOne<TypeFashionMapMgr>();
    public int MakeKey(TypeFashionMap _value) { return _value.Key(); }
    public int indexRead() { return 0; }
    public string TablePath() { return "__AutoGenerate/TypeFashionMap.txt"; }
    public TypeFashionMap[] GetData() { return LuaValue.Values.ToArray(); }
}
