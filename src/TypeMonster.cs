/*
 * Serializable monster row: name, icon and desc strings, level, type, quality, attacktype,
 * modelid, eleven p columns and five skill ids.
 */
using System;

[Serializable]
public class TypeMonster
{
    /// <summary>
    /// Looked up by id; level and modelid are ordinary columns.
    /// </summary>
    public int Key() { return id; }
    public string name;
    public int skill_5;
    public int level;
    public int type;
    public int quality;
    public int attacktype;
    public string icon;
    public int modelid;
    public string desc;
    public int p1;
    public int p2;
    public int p3;
    public int p4;
    public int p5;
    public int p6;
    public int p7;
    public int p8;
    public int p9;
    public int p10;
    public int p11;
    public int skill_1;
    public int skill_2;
    public int skill_3;
    public int skill_4;
    public int id;
}
