/*
 * Loads the TypeGuildWarRank table once via It; each GetData call builds a new array holding all
 * loaded rows.
 */
using System.Linq;

public class TypeGuildWarRankMgr : TableManager<int, TypeGuildWarRank>
{
    public static TypeGuildWarRankMgr It => field ??= TableReader.LoadOne<TypeGuildWarRankMgr>();
    public int MakeKey(TypeGuildWarRank _value) { return _value.Key(); }
    public int indexRead() { return 0; }
    public string TablePath() { return "__AutoGenerate/TypeGuildWarRank.txt"; }
    public TypeGuildWarRank[] GetData() { return LuaValue.Values.ToArray(); }
}
