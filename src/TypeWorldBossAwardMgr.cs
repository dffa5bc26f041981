/*
 * Manages TypeWorldBossAward rows keyed by id and returns all of them as an array.
 */
using System.Linq;

public class TypeWorldBossAwardMgr : TableManager<int, TypeWorldBossAward>
{
    public static TypeWorldBossAwardMgr It => field ??= TableReader.LoadOne<TypeWorldBossAwardMgr>();
    public int MakeKey(TypeWorldBossAward _value) { return _value.Key(); }
    public int indexRead() { return 0; }
    public string TablePath() { return "__AutoGenerate/TypeWorldBossAward.txt"; }
    /// <summary>
    /// A new array on every call, built by ToArray.
    /// </summary>
    public TypeWorldBossAward[] GetData() { return LuaValue.Values.ToArray(); }
}
