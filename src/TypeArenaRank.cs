/*
 * A row of the TypeArenaRank table, keyed by id.
 */
using System;

[Serializable]
public class TypeArenaRank
{
    public int Key() { return id; }
    public int id;
}
