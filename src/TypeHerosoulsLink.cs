/*
 * Serializable row with name, icon and quality, three item ids and two numbered groups of property
 * id, value, camp, is_percent and level_up, keyed by id.
 */
using System;

[Serializable]
public class TypeHerosoulsLink
{
    public int Key() { return id; }
    public string name;
    public string desc2;
    public string icon;
    public int quality;
    public int itemid1;
    public int itemid2;
    public int itemid3;
    public int propertyid1;
    public int propertyvalue1;
    public int camp1;
    public int is_percent1;
    public int level_up1;
    public string desc1;
    public int propertyid2;
    public int propertyvalue2;
    public int camp2;
    public int is_percent2;
    public int level_up2;
    public int id;
}
