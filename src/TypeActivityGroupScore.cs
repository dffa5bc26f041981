/*
 * A row of the TypeActivityGroupScore table, keyed by its id.
 */
using System;

[Serializable]
public class TypeActivityGroupScore
{
    public int Key() { return id; }
    public int award_type;
    public int need_score;
    public int itemid;
    public int itemnum;
    public int id;
}
