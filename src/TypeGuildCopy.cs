/*
 * A serializable row keyed by chapter, not id. It has four copyid and life slots, contribution_min
 * and contribution_max, and award, moneyid and exp fields.
 */
using System;

[Serializable]
public class TypeGuildCopy
{
    public int Key() { return chapter; }
    public string name;
    public int award;
    public int copyid1;
    public int copyid2;
    public int copyid3;
    public int copyid4;
    public int life1;
    public int life2;
    public int life3;
    public int life4;
    public int moneyid;
    public int contribution_min;
    public int contribution_max;
    public int exp;
    public int chapter;
}
