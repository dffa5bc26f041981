/*
 * A row of the TypeActivityLimitsale table; the manager keys it by id, so a repeated id keeps only
 * the last row.
 */
using System;

[Serializable]
public class TypeActivityLimitsale
{
    public int Key() { return id; }
    public int item_type;
    public int original;
    public int item_id;
    public int item_num;
    public int money_id;
    public int money_num;
    public int discount;
    public int score;
    public int id;
}
