/*
 * Serializable row with a single id column that doubles as key.
 */
using System;

[Serializable]
public class TypeHeroGrow
{
    public int Key() { return id; }
    public int id;
}
