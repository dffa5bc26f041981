/*
 * Serializable table row with id as its only field and key.
 */
using System;

[Serializable]
public class TypeRebelAction
{
    public int Key() { return id; }
    public int id;
}
