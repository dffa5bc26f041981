/*
 * A row of the TypeActivityGroupPurchase table; the manager picks rows by id together with
 * award_type.
 */
using System;

[Serializable]
public class TypeActivityGroupPurchase
{
    public int Key() { return id; }
    public int award_type;
    public int buy_times;
    public int item_id;
    public int item_num;
    public int discount;
    public int need_num;
    public int money_num;
    public int use_max;
    public int id;
}
