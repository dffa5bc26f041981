/*
 * A serializable row keyed by id, with type, subtype, item, level, limit and discount fields and
 * two cost money pairs.
 */
using System;

[Serializable]
public class TypeGuildStore
{
    public int Key() { return id; }
    public int type;
    public int discount;
    public int subtype;
    public int itemid;
    public int itemnum;
    public int needlevel;
    public int limit;
    public int costmoneyid1;
    public int costmoneynum1;
    public int costmoneyid2;
    public int costmoneynum2;
    public int id;
}
