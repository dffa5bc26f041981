/*
 * A serializable row holding only id, which is its Key().
 */
using System;

[Serializable]
public class TypeGoto
{
    public int Key() { return id; }
    public int id;
}
