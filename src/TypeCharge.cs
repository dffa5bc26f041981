/*
 * A row of the TypeCharge table; its key is id.
 */
using System;

[Serializable]
public class TypeCharge
{
    public int Key() { return id; }
    public int id;
}
