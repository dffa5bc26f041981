/*
 * Caches the TypeExplain table after the first read of It. GetItemAtFuncID scans the rows and
 * returns the first whose func_id matches, or null.
 */
using System.Linq;

public class TypeExplainMgr : TableManager<int, TypeExplain>
{
    public static TypeExplainMgr It => field ??= TableReader.LoadOne<TypeExplainMgr>();
    public int MakeKey(TypeExplain _value) { return _value.Key(); }
    public int indexRead() { return 0; }
    public string TablePath() { return "__AutoGenerate/TypeExplain.txt"; }
    public TypeExplain GetItemAtFuncID(int func_id) { return LuaValue.Values.FirstOrDefault(v => v.func_id == func_id); }
}
