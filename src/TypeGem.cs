/*
 * A serializable row keyed by id. Unlike in TypeEquipment, its chip_id, base_propertys and
 * strenth_propertys fields are strings, sitting alongside int quality, pos, exp and sell fields.
 */
using System;

[Serializable]
public class TypeGem
{
    public int Key() { return id; }
    public string name;
    public string advance_propertys;
    public int itemid;
    public int sell;
    public int quality;
    public string icon;
    public int pos;
    public int sell_money_id;
    public int sell_money_num;
    public int setup;
    public int exp;
    public string chip_id;
    public string base_propertys;
    public string strenth_propertys;
    public string refine_propertys;
    public string desc;
    public int attacktype;
    public int id;
}
