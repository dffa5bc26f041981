/*
 * A row of the TypeCopytype table, keyed by id, with a type string.
 */
using System;

[Serializable]
public class TypeCopytype
{
    public int Key() { return id; }
    public string type;
    public int id;
}
