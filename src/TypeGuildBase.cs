/*
 * A serializable row whose only field, id, is its Key().
 */
using System;

[Serializable]
public class TypeGuildBase
{
    public int Key() { return id; }
    public int id;
}
