/*
 * Serializable row whose single id field is returned by Key().
 */
using System;

[Serializable]
public class TypeMonthcard
{
    public int Key() { return id; }
    public int id;
}
