/*
 * Serializable row of integer columns such as quality, attacktype, level, exp and money amounts,
 * strength and energy; Key() returns id, not level.
 */
using System;

[Serializable]
public class TypeHeroLevel
{
    public int Key() { return id; }
    public int quality;
    public int attacktype;
    public int level;
    public int needexp;
    public int main_needexp;
    public int total_needexp;
    public int money_id;
    public int money_num;
    public int total_money;
    public int p1;
    public int p2;
    public int p3;
    public int p4;
    public int p5;
    public int strength;
    public int energy;
    public int id;
}
