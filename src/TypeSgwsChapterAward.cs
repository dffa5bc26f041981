/*
 * A serializable row keyed by id; chapter and starnum are found by scan.
 */
using System;

[Serializable]
public class TypeSgwsChapterAward
{
    public int Key() { return id; }
    public int chapter;
    public int award;
    public int starnum;
    public int id;
}
