/*
 * Loads the TypeGuildStore table on the first read of It; GetData returns all loaded rows in a
 * fresh array on each call.
 */
using System.Linq;

public class TypeGuildStoreMgr : TableManager<int, TypeGuildStore>
{
    public static TypeGuildStoreMgr It => field ??= TableReader.LoadOne<TypeGuildStoreMgr>();
    public int MakeKey(TypeGuildStore _value) { return _value.Key(); }
    public int indexRead() { return 0; }
    public string TablePath() { return "__AutoGenerate/TypeGuildStore.txt"; }
    public TypeGuildStore[] GetData() { return LuaValue.Values.ToArray(); }
}
