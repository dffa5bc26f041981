/*
 * A row of the TypeActivityHuntStore table; the manager hands out all such rows together.
 */
using System;

[Serializable]
public class TypeActivityHuntStore
{
    public int Key() { return id; }
    public int award_type;
    public int limit;
    public int itemid;
    public int itemnum;
    public int moneyid;
    public int moneynum;
    public int score;
    public int weight;
    public int discount;
    public int id;
}
