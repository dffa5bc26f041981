/*
 * A row of the TypeAdventure table; Key() returns id, and the other fields are plain columns.
 */
using System;

[Serializable]
public class TypeAdventure
{
    public int Key() { return id; }
    public string name;
    public int open_level;
    public string desc;
    public string icon;
    public string effect;
    public int openid;
    public int id;
}
