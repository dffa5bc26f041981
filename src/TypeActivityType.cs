/*
 * A row of the TypeActivityType table; its key is id.
 */
using System;

[Serializable]
public class TypeActivityType
{
    public int Key() { return id; }
    public int id;
}
