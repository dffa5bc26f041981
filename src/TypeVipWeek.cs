/*
 * A serializable table row whose only field, id, is its key.
 */
using System;

[Serializable]
public class TypeVipWeek
{
    public int Key() { return id; }
    public int id;
}
