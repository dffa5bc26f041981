/*
 * Lazily built TypePropertyType table keyed by id, offering a full row list and a single-key
 * lookup.
 */
using System.Linq;

public class TypePropertyTypeMgr : TableManager<int, TypePropertyType>
{
    public static TypePropertyTypeMgr It => field ??= TableReader.LoadOne<TypePropertyTypeMgr>();
    public int MakeKey(TypePropertyType _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypePropertyType.txt"; }
    /// <summary>
    /// New array per call; its elements are the shared rows.
    /// </summary>
    public TypePropertyType[] GetData() { return LuaValue.Values.ToArray(); }
    public TypePropertyType GetItemAt(int _key) { return GetItem(_key); }
}
