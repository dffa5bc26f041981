/*
 * A row of the TypeCopyMain table; its key is id.
 */
using System;

[Serializable]
public class TypeCopyMain
{
    public int Key() { return id; }
    public int id;
}
