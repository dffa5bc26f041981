/*
 * A serializable TypeCrystal row of public fields; Key() returns id, which TypeCrystalMgr.MakeKey
 * uses as the table key.
 */
using System;

[Serializable]
public class TypeCrystal
{
    public int Key() { return id; }
    public string icon;
    public int cost_money_num;
    public string name;
    public int money_id_1;
    public int money_num_1;
    public int money_id_2;
    public int money_num_2;
    public int cost_money_id;
    public int id;
}
