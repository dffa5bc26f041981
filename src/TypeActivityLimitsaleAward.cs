/*
 * A row of the TypeActivityLimitsaleAward table, keyed by id.
 */
using System;

[Serializable]
public class TypeActivityLimitsaleAward
{
    public int Key() { return id; }
    public int id;
}
