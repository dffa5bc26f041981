/*
 * A serializable row keyed by id, also searchable by func_id.
 */
using System;

[Serializable]
public class TypeExplain
{
    public int Key() { return id; }
    public int id;
    public int func_id;
}
