/*
 * A serializable row keyed by id, with one weapon string.
 */
using System;

[Serializable]
public class TypeFashionShow
{
    public int Key() { return id; }
    public string weapon;
    public int id;
}
