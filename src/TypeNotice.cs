/*
 * Serializable row with nothing but an id, which is also its key.
 */
using System;

[Serializable]
public class TypeNotice
{
    public int Key() { return id; }
    public int id;
}
