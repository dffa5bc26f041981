/*
 * A serializable row keyed by id, with a target and an award.
 */
using System;

[Serializable]
public class TypeFoodwarAward
{
    public int Key() { return id; }
    public int target;
    public int award;
    public int id;
}
