/*
 * A row of the TypeActivityCompetition table; Key() gives its id.
 */
using System;

[Serializable]
public class TypeActivityCompetition
{
    public int Key() { return id; }
    public int id;
}
