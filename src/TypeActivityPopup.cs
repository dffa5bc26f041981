/*
 * A row of the TypeActivityPopup table, keyed by its id.
 */
using System;

[Serializable]
public class TypeActivityPopup
{
    public int Key() { return id; }
    public int id;
}
