/*
 * A serializable row keyed by id rather than by its level field. It carries cost item and money
 * amounts with their sums, five value fields, and an extra id and value.
 */
using System;

[Serializable]
public class TypeFashionStrength
{
    public int Key() { return id; }
    public int level;
    public int is_percent;
    public string talent;
    public int cost_item_id;
    public int cost_item_num;
    public int cost_item_sum;
    public int cost_money_id;
    public int cost_money_num;
    public int cost_money_sum;
    public int value_1;
    public int value_2;
    public int value_3;
    public int value_4;
    public int value_5;
    public int extra_id;
    public int extra_value;
    public int ids;
    public int id;
}
