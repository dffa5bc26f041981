/*
 * Serializable row of name, desc and time strings plus loop, keyed by id.
 */
using System;

[Serializable]
public class TypePush
{
    public int Key() { return id; }
    public string name;
    public int loop;
    public string desc;
    public string time;
    public int id;
}
