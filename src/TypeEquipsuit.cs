/*
 * A serializable row whose single field, id, is its Key().
 */
using System;

[Serializable]
public class TypeEquipsuit
{
    public int Key() { return id; }
    public int id;
}
