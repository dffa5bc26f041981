/*
 * A row of the TypeActivity table; Key() hands back its id.
 */
using System;

[Serializable]
public class TypeActivity
{
    public int Key() { return id; }
    public int id;
}
