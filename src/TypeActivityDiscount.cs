/*
 * A row of the TypeActivityDiscount table, with id as its key.
 */
using System;

[Serializable]
public class TypeActivityDiscount
{
    public int Key() { return id; }
    public int id;
}
