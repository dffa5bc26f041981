/*
 * Serializable row consisting of id alone, which Key() returns.
 */
using System;

[Serializable]
public class TypeHerosoulsChapter
{
    public int Key() { return id; }
    public int id;
}
