/*
 * A row of the TypeActivityCard table; its key is id.
 */
using System;

[Serializable]
public class TypeActivityCard
{
    public int Key() { return id; }
    public int id;
}
