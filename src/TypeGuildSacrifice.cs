/*
 * A serializable row with only id, which Key() returns.
 */
using System;

[Serializable]
public class TypeGuildSacrifice
{
    public int Key() { return id; }
    public int id;
}
