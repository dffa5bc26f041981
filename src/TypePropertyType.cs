/*
 * Serializable row containing only id, which doubles as key.
 */
using System;

[Serializable]
public class TypePropertyType
{
    public int Key() { return id; }
    public int id;
}
