/*
 * Manages TypeSgwsEliteCopy rows keyed by id and returns all loaded rows as an array.
 */
using System.Linq;

public class TypeSgwsEliteCopyMgr : TableManager<int, TypeSgwsEliteCopy>
{
    public static TypeSgwsEliteCopyMgr It => field ??= TableReader.LoadOne<TypeSgwsEliteCopyMgr>();
    public int MakeKey(TypeSgwsEliteCopy _value) { return _value.Key(); }
    public int indexRead() { return 0; }
    public string TablePath() { return "__AutoGenerate/TypeSgwsEliteCopy.txt"; }
    /// <summary>
    /// Each call builds a new array with ToArray.
    /// </summary>
    public TypeSgwsEliteCopy[] GetData() { return LuaValue.Values.ToArray(); }
}
