/*
 * A serializable row keyed by id, although TypeHeroBreakMgr finds it by quality and level. It
 * holds item, money and hero counts with total_ fields, host costs and a require_level.
 */
using System;

[Serializable]
public class TypeHeroBreak
{
    public int Key() { return id; }
    public int level;
    public int general_ratio;
    public int item_id;
    public int item_num;
    public int total_item_num;
    public int host_num;
    public int money_id;
    public int money_num;
    public int total_money_num;
    public int hero_num;
    public int total_hero_num;
    public int inc_percent;
    public int require_level;
    public int quality;
    public int host_money_num;
    public int host_total_money_num;
    public int general_chip_id;
    public int id;
}
