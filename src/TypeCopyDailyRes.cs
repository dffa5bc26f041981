/*
 * A row of the TypeCopyDailyRes table, keyed by id.
 */
using System;

[Serializable]
public class TypeCopyDailyRes
{
    public int Key() { return id; }
    public int id;
}
