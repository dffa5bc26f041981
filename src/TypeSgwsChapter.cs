/*
 * A serializable table row keyed by copyid rather than chapterid, so several rows can share one
 * chapterid.
 */
using System;

[Serializable]
public class TypeSgwsChapter
{
    /// <summary>
    /// chapterid is matched only by the scan in TypeSgwsChapterMgr.
    /// </summary>
    public int Key() { return copyid; }
    public int chapterid;
    public int level3;
    public int copyid;
    public int condition;
    public int conditionvalue;
    public string desc;
    public int difficulty1;
    public int difficulty2;
    public int difficulty3;
    public int fighting1;
    public int fighting2;
    public int fighting3;
    public int level1;
    public int level2;
    public int index;
}
