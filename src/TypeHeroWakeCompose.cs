/*
 * Serializable row of four item ids with matching counts, plus money_id and money_num, keyed by
 * id.
 */
using System;

[Serializable]
public class TypeHeroWakeCompose
{
    public int Key() { return id; }
    public int item_1;
    public int money_num;
    public int item_1_num;
    public int item_2;
    public int item_2_num;
    public int item_3;
    public int item_3_num;
    public int item_4;
    public int item_4_num;
    public int money_id;
    public int id;
}
