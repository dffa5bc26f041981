/*
 * Serializable table row of one id field, returned by Key().
 */
using System;

[Serializable]
public class TypeRefine
{
    public int Key() { return id; }
    public int id;
}
