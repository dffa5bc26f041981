/*
 * A serializable row keyed by hero_id, not id, with a name and int fields break1 to break15.
 */
using System;

[Serializable]
public class TypeHeroBreakTalent
{
    public int Key() { return hero_id; }
    public string name;
    public int break15;
    public int break1;
    public int break2;
    public int break3;
    public int break4;
    public int break5;
    public int break6;
    public int break7;
    public int break8;
    public int break9;
    public int break10;
    public int break11;
    public int break12;
    public int break13;
    public int break14;
    public int hero_id;
}
