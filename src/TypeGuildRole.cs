/*
 * A serializable row whose sole field, id, is its Key().
 */
using System;

[Serializable]
public class TypeGuildRole
{
    public int Key() { return id; }
    public int id;
}
