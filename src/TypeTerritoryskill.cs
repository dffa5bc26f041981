/*
 * A serializable table row whose only field, id, is its key.
 */
using System;

[Serializable]
public class TypeTerritoryskill
{
    public int Key() { return id; }
    public int id;
}
