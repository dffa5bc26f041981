/*
 * Serializable row with a sole id column used as key.
 */
using System;

[Serializable]
public class TypePetMap
{
    public int Key() { return id; }
    public int id;
}
