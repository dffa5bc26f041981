/*
 * A row of the TypeCopyBase table, keyed by id.
 */
using System;

[Serializable]
public class TypeCopyBase
{
    public int Key() { return id; }
    public int id;
}
