/*
 * Serializable row carrying only id, which is also its key.
 */
using System;

[Serializable]
public class TypeRebelStore
{
    public int Key() { return id; }
    public int id;
}
