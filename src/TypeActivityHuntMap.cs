/*
 * A row of the TypeActivityHuntMap table; its key is id.
 */
using System;

[Serializable]
public class TypeActivityHuntMap
{
    public int Key() { return id; }
    public int id;
}
