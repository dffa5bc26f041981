/*
 * Serializable row of type, limit, itemid, itemnum, func_id and value, keyed by id.
 */
using System;

[Serializable]
public class TypeMall
{
    public int Key() { return id; }
    public int type;
    public int limit;
    public int itemid;
    public int func_id;
    public int itemnum;
    public int value;
    public int id;
}
