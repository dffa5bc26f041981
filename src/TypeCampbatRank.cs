/*
 * A row of the TypeCampbatRank table; Key() returns id.
 */
using System;

[Serializable]
public class TypeCampbatRank
{
    public int Key() { return id; }
    public int id;
}
