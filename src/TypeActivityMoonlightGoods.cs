/*
 * A row of the TypeActivityMoonlightGoods table keyed by id; every column other than moneyid and
 * id is read as a string.
 */
using System;

[Serializable]
public class TypeActivityMoonlightGoods
{
    public int Key() { return id; }
    public string award_type;
    public string weight;
    public string itemid;
    public string itemnum;
    public int moneyid;
    public string price;
    public string discount_min;
    public string discount_max;
    public string daily_times;
    public int id;
}
