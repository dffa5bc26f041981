/*
 * A serializable table row keyed by summontype rather than by an id field.
 */
using System;

[Serializable]
public class TypeSummonConfig
{
    public int Key() { return summontype; }
    public int costitemid;
    public int money;
    public int costitemnum;
    public int costmoneyid;
    public int costmoneynum;
    public int needpoint;
    public int summontype;
}
