/*
 * Lazily built TypePush table keyed by id, with a single-key lookup and a GetItems row list.
 */
using System.Linq;

public class TypePushMgr : TableManager<int, TypePush>
{
    public static TypePushMgr It => field ??= TableReader.LoadOne<TypePushMgr>();
    public int MakeKey(TypePush _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypePush.txt"; }
    public TypePush GetItemAt(int _key) { return GetItem(_key); }
    /// <summary>
    /// Copies the current rows into a new array on each call.
    /// </summary>
    public TypePush[] GetItems() { return LuaValue.Values.ToArray(); }
}
