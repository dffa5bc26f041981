/*
 * A row of the TypeActivityBeachGoods table, keyed by its id.
 */
using System;

[Serializable]
public class TypeActivityBeachGoods
{
    public int Key() { return id; }
    public int award_type;
    public int weight;
    public int itemid;
    public int itemnum;
    public int id;
}
