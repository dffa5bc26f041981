/*
 * A serializable table row keyed by id; maintype and subtype are found by scan.
 */
using System;

[Serializable]
public class Type_Awardcenter
{
    public int Key() { return id; }
    public int maintype;
    public string txt;
    public int subtype;
    public int id;
}
