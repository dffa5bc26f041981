/*
 * A row of the TypeCopyDaily table; Key() gives its id.
 */
using System;

[Serializable]
public class TypeCopyDaily
{
    public int Key() { return id; }
    public int id;
}
