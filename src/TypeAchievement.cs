/*
 * A row of the TypeAchievement table; Key() returns its id.
 */
using System;

[Serializable]
public class TypeAchievement
{
    public int Key() { return id; }
    public int id;
}
