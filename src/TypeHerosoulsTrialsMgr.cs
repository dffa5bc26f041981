/*
 * Lazily built TypeHerosoulsTrials table keyed by id, able to list all rows at once.
 */
using System.Linq;

public class TypeHerosoulsTrialsMgr : TableManager<int, TypeHerosoulsTrials>
{
    public static TypeHerosoulsTrialsMgr It => field ??= TableReader.LoadOne<TypeHerosoulsTrialsMgr>();
    public int MakeKey(TypeHerosoulsTrials _value) { return _value.Key(); }
    public int indexRead() { return 0; }
    public string TablePath() { return "__AutoGenerate/TypeHerosoulsTrials.txt"; }
    /// <summary>
    /// Returns a new array; the rows in it are shared objects.
    /// </summary>
    public TypeHerosoulsTrials[] GetData() { return LuaValue.Values.ToArray(); }
}
