/*
 * Serializable row whose lone id field serves as its key.
 */
using System;

[Serializable]
public class TypeRelation
{
    public int Key() { return id; }
    public int id;
}
