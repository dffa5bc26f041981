/*
 * Manages TypeSgwsChapter rows keyed by copyid, with a lookup by key and one collecting all rows
 * of a chapter.
 */
using System.Linq;

public class TypeSgwsChapterMgr : TableManager<int, TypeSgwsChapter>
{
    public static TypeSgwsChapterMgr It => field ??= TableReader.LoadOne<TypeSgwsChapterMgr>();
    public int MakeKey(TypeSgwsChapter _value) { return _value.Key(); }
    public int indexRead() { return 1; }
    public string TablePath() { return "__AutoGenerate/TypeSgwsChapter.txt"; }
    public TypeSgwsChapter GetItemAt(int _key) { return GetItem(_key); }
    /// <summary>
    /// Scans every row; an unknown chapterid gives an empty array, never null.
    /// </summary>
    public TypeSgwsChapter[] GetitemAtCahpter(int chapterid) { return LuaValue.Values.Where(v => v.chapterid == chapterid).ToArray(); }
}
