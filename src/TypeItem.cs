/*
 * Serializable row with only an id, which also serves as key.
 */
using System;

[Serializable]
public class TypeItem
{
    public int Key() { return id; }
    public int id;
}
