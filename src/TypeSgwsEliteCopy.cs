/*
 * A serializable table row keyed by id, not by copyid.
 */
using System;

[Serializable]
public class TypeSgwsEliteCopy
{
    public int Key() { return id; }
    public int copyid;
    public int fight;
    public string icon;
    public int needpasscopy;
    public int id;
}
