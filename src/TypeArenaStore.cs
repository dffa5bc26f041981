/*
 * A row of the TypeArenaStore table keyed by id; type groups rows, and the manager filters on it.
 */
using System;

[Serializable]
public class TypeArenaStore
{
    public int Key() { return id; }
    public int type;
    public int limit;
    public int itemid;
    public int itemnum;
    public int cost_moneyid;
    public int cost_moneynum;
    public int cost_itemid;
    public int cost_itemnum;
    public int needrank;
    public int needlevel;
    public int discount;
    public int id;
}
