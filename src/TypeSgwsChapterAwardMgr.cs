/*
 * Manages TypeSgwsChapterAward rows keyed by id and finds a row by its chapter and star count.
 */
using System.Linq;

public class TypeSgwsChapterAwardMgr : TableManager<int, TypeSgwsChapterAward>
{
    public static TypeSgwsChapterAwardMgr It => field ??= TableReader.LoadOne<TypeSgwsChapterAwardMgr>();
    public int MakeKey(TypeSgwsChapterAward _value) { return _value.Key(); }
    public int indexRead() { return 0; }
    public string TablePath() { return "__AutoGenerate/TypeSgwsChapterAward.txt"; }
    /// <summary>
    /// A linear scan over all rows; null when no row matches both values.
    /// </summary>
    public TypeSgwsChapterAward GetItemAt(int chapter, int starnum) { return LuaValue.Values.FirstOrDefault(v => v.chapter == chapter && v.starnum == starnum); }
}
