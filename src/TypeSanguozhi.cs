/*
 * A serializable table row whose only field, id, is also its key.
 */
using System;

[Serializable]
public class TypeSanguozhi
{
    public int Key() { return id; }
    public int id;
}
