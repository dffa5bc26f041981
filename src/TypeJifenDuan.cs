/*
 * Serializable row whose single id column is also its key.
 */
using System;

[Serializable]
public class TypeJifenDuan
{
    public int Key() { return id; }
    public int id;
}
