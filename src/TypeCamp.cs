/*
 * A row of the TypeCamp table, with id as its key.
 */
using System;

[Serializable]
public class TypeCamp
{
    public int Key() { return id; }
    public int id;
}
