/*
 * Serializable row of exp and god_lvl values plus three numbered groups of property, value,
 * is_percent and is_pvp; Key() returns id, while ids is a separate column.
 */
using System;

[Serializable]
public class TypePetGod
{
    public int Key() { return id; }
    public int id;
    public int total_exp;
    public int god_lvl;
    public int god_exp;
    public int property1;
    public int value1;
    public int is_percent1;
    public int is_pvp1;
    public int property2;
    public int value2;
    public int is_percent2;
    public int is_pvp2;
    public int property3;
    public int value3;
    public int is_percent3;
    public int is_pvp3;
    public int ids;
}
