/*
 * A row of the TypeAction table, whose key is id.
 */
using System;

[Serializable]
public class TypeAction
{
    public int Key() { return id; }
    public int id;
}
