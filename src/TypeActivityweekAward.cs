/*
 * A row of the TypeActivityweekAward table; Key() returns its id.
 */
using System;

[Serializable]
public class TypeActivityweekAward
{
    public int Key() { return id; }
    public int id;
}
