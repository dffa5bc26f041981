/*
 * A serializable row with just an id, which Key() returns.
 */
using System;

[Serializable]
public class TypeFashionUpStar
{
    public int Key() { return id; }
    public int id;
}
