/*
 * Serializable table row made of id, which is also its key.
 */
using System;

[Serializable]
public class TypePetLevel
{
    public int Key() { return id; }
    public int id;
}
