/*
 * Serializable row holding a single id, returned by Key().
 */
using System;

[Serializable]
public class TypePetStar
{
    public int Key() { return id; }
    public int id;
}
