/*
 * Lazily created TypeOption table keyed by id, also searchable by its option text.
 */
using System.Linq;

public class TypeOptionMgr : TableManager<int, TypeOption>
{
    public static TypeOptionMgr It => field ??= TableReader.LoadOne<TypeOptionMgr>();
    public int MakeKey(TypeOption _value) { return _value.Key(); }
    public int indexRead() { return 0; }
    public string TablePath() { return "__AutoGenerate/TypeOption.txt"; }
    public TypeOption[] GetData() { return LuaValue.Values.ToArray(); }
    /// <summary>
    /// Linear scan with ordinal ==; the first match wins, null if none.
    /// </summary>
    public TypeOption GetItemAt(string option) { return LuaValue.Values.FirstOrDefault(v => v.option == option); }
}
