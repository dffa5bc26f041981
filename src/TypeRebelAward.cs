/*
 * Serializable row whose single id column Key() returns.
 */
using System;

[Serializable]
public class TypeRebelAward
{
    public int Key() { return id; }
    public int id;
}
