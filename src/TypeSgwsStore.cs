/*
 * A serializable table row keyed by id; Key() ignores itemid and sort, so rows may repeat an
 * itemid.
 */
using System;

[Serializable]
public class TypeSgwsStore
{
    public int Key() { return id; }
    public int itemtype;
    public int sort;
    public int itemid;
    public int itemnum;
    public int costmoneytype;
    public int costmoneynum;
    public int costitemid;
    public int costitemnum;
    public int needstar;
    public int needlevel;
    public int buytimes;
    public int limit;
    public int id;
}
