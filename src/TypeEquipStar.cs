/*
 * A serializable row keyed by id. TypeEquipStarMgr.GetItemAt finds rows by quality, position and
 * star_lvl, and each row also holds costs, properties and four luck_num and success_rate pairs.
 */
using System;

[Serializable]
public class TypeEquipStar
{
    /// <summary>
    /// Only id is the table key; the three lookup fields are matched by scanning.
    /// </summary>
    public int Key() { return id; }
    public int quality;
    public int need_level;
    public int position;
    public int star_lvl;
    public int propertyid;
    public int need_exp;
    public int base_property;
    public int total_property;
    public int extra_property;
    public int add_property;
    public int add_exp;
    public int add_luck;
    public int money_id_1;
    public int money_num_1;
    public int money_id_2;
    public int money_num_2;
    public int chip_num;
    public int luck_num1;
    public int success_rate1;
    public int luck_num2;
    public int success_rate2;
    public int luck_num3;
    public int success_rate3;
    public int luck_num4;
    public int success_rate4;
    public int id;
}
