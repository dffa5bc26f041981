/*
 * A serializable table row keyed by id, not by heroid or summontype.
 */
using System;

[Serializable]
public class TypeSummon
{
    public int Key() { return id; }
    public int heroid;
    public int weight;
    public int summontype;
    public int id;
}
