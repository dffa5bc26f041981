/*
 * A row of the TypeActivityMoonlightAward table, keyed by id.
 */
using System;

[Serializable]
public class TypeActivityMoonlightAward
{
    public int Key() { return id; }
    public int id;
}
