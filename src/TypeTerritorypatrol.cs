/*
 * A serializable table row whose only field, id, is its key.
 */
using System;

[Serializable]
public class TypeTerritorypatrol
{
    public int Key() { return id; }
    public int id;
}
