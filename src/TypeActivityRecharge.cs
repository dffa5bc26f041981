/*
 * A row of the TypeActivityRecharge table; Key() gives its id.
 */
using System;

[Serializable]
public class TypeActivityRecharge
{
    public int Key() { return id; }
    public int id;
}
