/*
 * A serializable row keyed by level, not by an id, holding exp_quality and total_exp_quality
 * values for suffixes 1 to 10 as separate int fields.
 */
using System;

[Serializable]
public class TypeEquipRefineCost
{
    /// <summary>
    /// TypeEquipRefineCostMgr.MakeKey returns this, so that table's int key is a level number.
    /// </summary>
    public int Key() { return level; }
    public int exp_quality1;
    public int total_exp_quality10;
    public int exp_quality2;
    public int exp_quality3;
    public int exp_quality4;
    public int exp_quality5;
    public int exp_quality6;
    public int exp_quality7;
    public int exp_quality8;
    public int exp_quality9;
    public int exp_quality10;
    public int total_exp_quality1;
    public int total_exp_quality2;
    public int total_exp_quality3;
    public int total_exp_quality4;
    public int total_exp_quality5;
    public int total_exp_quality6;
    public int total_exp_quality7;
    public int total_exp_quality8;
    public int total_exp_quality9;
    public int level;
}
