/*
 * A serializable row keyed by id, holding hero_id, chip, model, item and strength_p_id ints beside
 * the name, desc and icon strings.
 */
using System;

[Serializable]
public class TypeFashion
{
    public int Key() { return id; }
    public string name;
    public int hero_id;
    public string desc;
    public string icon;
    public int quality;
    public int chip_id;
    public int chip_num;
    public int modelid;
    public int itemid;
    public int strength_p_id;
    public int id;
}
