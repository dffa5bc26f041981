/*
 * A serializable row keyed by id. Seventeen fields are ints, while name, icon, refine_propertys
 * and desc are strings, unlike the int fields base_propertys and strenth_propertys.
 */
using System;

[Serializable]
public class TypeEquipment
{
    public int Key() { return id; }
    public string name;
    public int limit_type;
    public int itemid;
    public int sell;
    public int quality;
    public string icon;
    public int pos;
    public int suit_id;
    public int piece_num;
    public int sell_money_id_1;
    public int sell_money_num_1;
    public int sell_money_id_2;
    public int sell_money_num_2;
    public int sell_item_id;
    public int sell_item_num;
    public int chip_id;
    public int base_propertys;
    public int strenth_propertys;
    public string refine_propertys;
    public string desc;
    public int id;
}
