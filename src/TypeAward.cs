/*
 * A row of the TypeAward table; the manager keys it by its id.
 */
using System;

[Serializable]
public class TypeAward
{
    public int Key() { return id; }
    public string name;
    public int fix_type;
    public string fix_item;
    public int ratio_num;
    public string ratio_item;
    public int distinct;
    public int id;
}
