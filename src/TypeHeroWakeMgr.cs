/*
 * Lazily created TypeHeroWake table, keyed by level, with GetData listing its rows.
 */
using System.Linq;

public class TypeHeroWakeMgr : TableManager<int, TypeHeroWake>
{
    public static TypeHeroWakeMgr It => field ??= TableReader.LoadOne<TypeHeroWakeMgr>();
    public int MakeKey(TypeHeroWake _value) { return _value.Key(); }
    public int indexRead() { return 0; }
    public string TablePath() { return "__AutoGenerate/TypeHeroWake.txt"; }
    /// <summary>
    /// Builds a fresh array of the shared row objects on each call.
    /// </summary>
    public TypeHeroWake[] GetData() { return LuaValue.Values.ToArray(); }
}
