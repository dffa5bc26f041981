/*
 * A serializable row holding just id, which Key() returns.
 */
using System;

[Serializable]
public class TypeGemAdvanceLucky
{
    public int Key() { return id; }
    public int id;
}
