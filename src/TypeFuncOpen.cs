/*
 * A serializable row whose sole field, id, is its Key().
 */
using System;

[Serializable]
public class TypeFuncOpen
{
    public int Key() { return id; }
    public int id;
}
