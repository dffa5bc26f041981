/*
 * A serializable row holding only id, which Key() returns.
 */
using System;

[Serializable]
public class TypeHeroDestiny
{
    public int Key() { return id; }
    public int id;
}
