/*
 * Serializable row of souls, desc, propertyid, propertyvalue and is_percent, keyed by id.
 */
using System;

[Serializable]
public class TypeHerosoulsMap
{
    public int Key() { return id; }
    public int souls;
    public string desc;
    public int propertyid;
    public int propertyvalue;
    public int is_percent;
    public int id;
}
