/*
 * Serializable row of lifevalue, model, difficulty and level range, keyed by copyid.
 */
using System;

[Serializable]
public class TypeRebelSiege
{
    public int Key() { return copyid; }
    public int lifevalue;
    public int model_id;
    public int difficulty;
    public int range_level_min;
    public int range_level_max;
    public int copyid;
}
