/*
 * A serializable table row keyed by itemid, not by an id field.
 */
using System;

[Serializable]
public class TypeSevenActivityStore
{
    public int Key() { return itemid; }
    public int award_type;
    public int limit;
    public int itemid;
    public int itemnum;
    public int moneyid;
    public int moneynum;
    public int original_money;
    public int openday;
}
