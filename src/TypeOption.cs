/*
 * Serializable row of option, value and name strings, keyed by integer id.
 */
using System;

[Serializable]
public class TypeOption
{
    public int Key() { return id; }
    public string option;
    public string value;
    public string name;
    public int id;
}
