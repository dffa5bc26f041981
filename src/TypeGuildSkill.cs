/*
 * A serializable row with one field, id, used as its Key().
 */
using System;

[Serializable]
public class TypeGuildSkill
{
    public int Key() { return id; }
    public int id;
}
