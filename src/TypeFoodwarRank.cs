/*
 * A serializable row keyed by id, holding rank_min, rank_max and an award.
 */
using System;

[Serializable]
public class TypeFoodwarRank
{
    public int Key() { return id; }
    public int rank_min;
    public int award;
    public int rank_max;
    public int id;
}
