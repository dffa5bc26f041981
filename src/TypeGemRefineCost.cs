/*
 * A serializable row keyed by id; quality and level are the pair that
 * TypeGemRefineCostMgr.GetItemAt matches on.
 */
using System;

[Serializable]
public class TypeGemRefineCost
{
    public int Key() { return id; }
    public int money_id;
    public int id;
    public int money_num;
    public int gem_num;
    public int item_id;
    public int item_num;
    public int total_gem;
    public int total_item;
    public int total_money;
    public int quality;
    public int level;
}
