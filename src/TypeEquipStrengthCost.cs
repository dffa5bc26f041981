/*
 * A serializable row keyed by level, with one money_id and a num_quality field for each suffix 1
 * to 10.
 */
using System;

[Serializable]
public class TypeEquipStrengthCost
{
    public int Key() { return level; }
    public int money_id;
    public int num_quality10;
    public int num_quality1;
    public int num_quality2;
    public int num_quality3;
    public int num_quality4;
    public int num_quality5;
    public int num_quality6;
    public int num_quality7;
    public int num_quality8;
    public int num_quality9;
    public int level;
}
