using System;

// A row of the skill table: a skill's CD (seconds), type (2: a combo), name, power, icon and sound.
[Serializable]
public class TypeSkill
{
    public int Key() { return id; }
    public int id;
    public string name;
    public float cdtime;
    public int skilltype;
    public int powerpoint;
    public string icon;
    public string audio;
}
