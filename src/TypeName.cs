/*
 * Serializable table row carrying id alone as its key.
 */
using System;

[Serializable]
public class TypeName
{
    public int Key() { return id; }
    public int id;
}
