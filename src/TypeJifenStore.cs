/*
 * Serializable row holding only id, handed back by Key().
 */
using System;

[Serializable]
public class TypeJifenStore
{
    public int Key() { return id; }
    public int id;
}
