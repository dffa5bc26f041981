/*
 * A row of the TypeActivityLogin table, with its id as key.
 */
using System;

[Serializable]
public class TypeActivityLogin
{
    public int Key() { return id; }
    public int id;
}
