/*
 * Serializable pet row: name and desc strings, item, chip and model ids, quality, sell amounts,
 * piece_num, five p columns and an integer icon.
 */
using System;

[Serializable]
public class TypePet
{
    public int Key() { return id; }
    public string name;
    public string desc;
    public int itemid;
    public int sell;
    public int quality;
    public int p1;
    public int p2;
    public int p3;
    public int p4;
    public int p5;
    public int sell_money_id_1;
    public int sell_money_num_1;
    public int piece_num;
    public int icon;
    public int chip_id;
    public int modelid;
    public int id;
}
