/*
 * Caches the TypeGuildWar table after the first read of It; GetData copies every loaded row into a
 * new array on each call.
 */
using System.Linq;

public class TypeGuildWarMgr : TableManager<int, TypeGuildWar>
{
    public static TypeGuildWarMgr It => field ??= TableReader.LoadOne<TypeGuildWarMgr>();
    public int MakeKey(TypeGuildWar _value) { return _value.Key(); }
    public int indexRead() { return 0; }
    public string TablePath() { return "__AutoGenerate/TypeGuildWar.txt"; }
    public TypeGuildWar[] GetData() { return LuaValue.Values.ToArray(); }
}
