/*
 * Manages TypeSevenActivity rows keyed by id, and can hand out every loaded row at once.
 */
using System.Linq;

public class TypeSevenActivityMgr : TableManager<int, TypeSevenActivity>
{
    public static TypeSevenActivityMgr It => field ??= TableReader.LoadOne<TypeSevenActivityMgr>();
    public int MakeKey(TypeSevenActivity _value) { return _value.Key(); }
    public int indexRead() { return 0; }
    public string TablePath() { return "__AutoGenerate/TypeSevenActivity.txt"; }
    /// <summary>
    /// ToArray makes a fresh array on each call.
    /// </summary>
    public TypeSevenActivity[] GetAllData() { return LuaValue.Values.ToArray(); }
}
