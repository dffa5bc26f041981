/*
 * Loads the TypeActivityHuntStore table when It is first read, keyed by row position, so rows
 * sharing an id all stay.
 */
using System.Linq;

public class TypeActivityHuntStoreMgr : TableManager<int, TypeActivityHuntStore>
{
    public static TypeActivityHuntStoreMgr It => field ??= TableReader.LoadOne<TypeActivityHuntStoreMgr>();
    public int MakeKey(TypeActivityHuntStore _value) { return _value.Key(); }
    public int indexRead() { return 0; }
    public string TablePath() { return "__AutoGenerate/TypeActivityHuntStore.txt"; }
    /// <summary>
    /// A new array of every row; empty when the file is missing or fails to parse.
    /// </summary>
    public TypeActivityHuntStore[] GetData() { return LuaValue.Values.ToArray(); }
}
