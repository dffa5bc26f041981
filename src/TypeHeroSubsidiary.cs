/*
 * Serializable table row with id as its only field and key.
 */
using System;

[Serializable]
public class TypeHeroSubsidiary
{
    public int Key() { return id; }
    public int id;
}
