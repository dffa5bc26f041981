/*
 * A row of the TypeActivityTotalReach table, keyed by id.
 */
using System;

[Serializable]
public class TypeActivityTotalReach
{
    public int Key() { return id; }
    public int id;
}
