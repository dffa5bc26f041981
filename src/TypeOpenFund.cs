/*
 * Serializable row holding only id, which Key() hands back.
 */
using System;

[Serializable]
public class TypeOpenFund
{
    public int Key() { return id; }
    public int id;
}
