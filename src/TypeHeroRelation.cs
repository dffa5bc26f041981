/*
 * Serializable row carrying only id, used as its key.
 */
using System;

[Serializable]
public class TypeHeroRelation
{
    public int Key() { return id; }
    public int id;
}
