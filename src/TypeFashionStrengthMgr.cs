/*
 * Caches the TypeFashionStrength table on the first read of It. GetData copies all loaded rows
 * into a new array on each call.
 */
using System.Linq;

public class TypeFashionStrengthMgr : TableManager<int, TypeFashionStrength>
{
    public static TypeFashionStrengthMgr It => field ??= TableReader.LoadOne<TypeFashionStrengthMgr>();
    public int MakeKey(TypeFashionStrength _value) { return _value.Key(); }
    public int indexRead() { return 0; }
    public string TablePath() { return "__AutoGenerate/TypeFashionStrength.txt"; }
    public TypeFashionStrength[] GetData() { return LuaValue.Values.ToArray(); }
}
