/*
 * A serializable row with just id, which Key() returns.
 */
using System;

[Serializable]
public class TypeGuildLog
{
    public int Key() { return id; }
    public int id;
}
