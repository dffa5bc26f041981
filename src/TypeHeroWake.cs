/*
 * Serializable row of need_ item and wake counts, money amounts and extra property settings;
 * extra_total_property_value is its only string.
 */
using System;

[Serializable]
public class TypeHeroWake
{
    /// <summary>
    /// Keyed by level, not need_level.
    /// </summary>
    public int Key() { return level; }
    public int need_level;
    public string extra_total_property_value;
    public int need_item_1;
    public int need_item_2;
    public int need_item_3;
    public int need_item_4;
    public int need_wake_id;
    public int need_wake_num;
    public int host_wake_num;
    public int money_id;
    public int money_num;
    public int same_hero_num;
    public int extra_property;
    public int extra_property_value;
    public int host_money_num;
    public int level;
}
