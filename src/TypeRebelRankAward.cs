/*
 * Serializable row of rank bounds and two award ids, keyed by id.
 */
using System;

[Serializable]
public class TypeRebelRankAward
{
    public int Key() { return id; }
    public int ranklowest;
    public int awardid2;
    public int rankhighest;
    public int awardid1;
    public int id;
}
