/*
 * A row of the TypeActivityLevelGift table; Key() returns id.
 */
using System;

[Serializable]
public class TypeActivityLevelGift
{
    public int Key() { return id; }
    public int id;
}
