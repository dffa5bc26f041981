/*
 * Serializable row whose id field is both its content and key.
 */
using System;

[Serializable]
public class TypeHeroTalent
{
    public int Key() { return id; }
    public int id;
}
