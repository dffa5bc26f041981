/*
 * Serializable table row holding just id, which Key() returns unchanged.
 */
using System;

[Serializable]
public class TypeHeroFriend
{
    public int Key() { return id; }
    public int id;
}
