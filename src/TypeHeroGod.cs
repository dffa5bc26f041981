/*
 * Serializable row of integer columns plus the name and desc strings, identified by god_level.
 */
using System;

[Serializable]
public class TypeHeroGod
{
    /// <summary>
    /// Key() reads god_level, so rows sharing a god_level give TypeHeroGodMgr.MakeKey the same key.
    /// </summary>
    public int Key() { return god_level; }
    public string name;
    public int total_money;
    public string desc;
    public int property_1;
    public int property_2;
    public int property_3;
    public int property_4;
    public int property_5;
    public int need_id;
    public int need_type;
    public int need_num;
    public int need_money_id;
    public int need_money_num;
    public int need_item_num;
    public int need_item_id;
    public int total_souls;
    public int total_piece;
    public int total_item;
    public int god_level;
}
