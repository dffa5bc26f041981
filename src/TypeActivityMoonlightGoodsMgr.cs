/*
 * Loads the TypeActivityMoonlightGoods table when It is first read, keyed by id; GetItemAtID finds
 * one row (null if absent), and GetData copies every row into a new array.
 */
using System.Linq;

public class TypeActivityMoonlightGoodsMgr : TableManager<int, TypeActivityMoonlightGoods>
{
    public static TypeActivityMoonlightGoodsMgr It => field ??= TableReader.LoadOne<TypeActivityMoonlightGoodsMgr>();
    public int MakeKey(TypeActivityMoonlightGoods _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeActivityMoonlightGoods.txt"; }
    public TypeActivityMoonlightGoods GetItemAtID(int _key) { return GetItem(_key); }
    public TypeActivityMoonlightGoods[] GetData() { return LuaValue.Values.ToArray(); }
}
