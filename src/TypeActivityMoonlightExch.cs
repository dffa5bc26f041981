/*
 * A row of the TypeActivityMoonlightExch table; Key() returns id.
 */
using System;

[Serializable]
public class TypeActivityMoonlightExch
{
    public int Key() { return id; }
    public int id;
}
