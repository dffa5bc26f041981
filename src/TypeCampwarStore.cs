/*
 * A row of the TypeCampwarStore table, keyed by its id.
 */
using System;

[Serializable]
public class TypeCampwarStore
{
    public int Key() { return id; }
    public int id;
}
