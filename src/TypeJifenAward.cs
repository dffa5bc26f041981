/*
 * Serializable table row made of id alone, returned by Key().
 */
using System;

[Serializable]
public class TypeJifenAward
{
    public int Key() { return id; }
    public int id;
}
