/*
 * A serializable row keyed by id. It has name, desc and icon strings and int fields for base
 * stats, five skills, sell money and sell item pairs, and chip, model and item ids.
 */
using System;

[Serializable]
public class TypeHero
{
    public int Key() { return id; }
    public string name;
    public string desc;
    public int itemid;
    public int camp;
    public int sell;
    public int quality;
    public int base_hp;
    public int base_patk;
    public int base_pdef;
    public int base_matk;
    public int base_mdef;
    public int setup;
    /// <summary>
    /// The five skill slots are separate fields, not an array, so a sixth slot would need a new
    /// field.
    /// </summary>
    public int skill_1;
    public int skill_2;
    public int skill_3;
    public int skill_4;
    public int skill_5;
    public int experience;
    public int sell_money_id_1;
    public int sell_money_num_1;
    public int sell_money_id_2;
    public int sell_money_num_2;
    public int sell_item_id;
    public int sell_item_num;
    public int attacktype;
    public int piece_num;
    public string icon;
    public int chip_id;
    public int modelid;
    public int id;
}
