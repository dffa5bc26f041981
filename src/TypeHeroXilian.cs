/*
 * Serializable table row with a lone id field returned by Key().
 */
using System;

[Serializable]
public class TypeHeroXilian
{
    public int Key() { return id; }
    public int id;
}
