/*
 * A row of the TypeActivityRank table, keyed by id.
 */
using System;

[Serializable]
public class TypeActivityRank
{
    public int Key() { return id; }
    public int id;
}
