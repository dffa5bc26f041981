/*
 * A serializable table row keyed by id, not by its rank bounds.
 */
using System;

[Serializable]
public class TypeWorldBossAward
{
    public int Key() { return id; }
    public int awardid;
    public int killaward;
    public int rankmax;
    public int rankmin;
    public int id;
}
