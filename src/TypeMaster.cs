/*
 * Serializable row made only of id, which Key() returns.
 */
using System;

[Serializable]
public class TypeMaster
{
    public int Key() { return id; }
    public int id;
}
