/*
 * Serializable table row consisting of a single id key.
 */
using System;

[Serializable]
public class TypeMiningQuestion
{
    public int Key() { return id; }
    public int id;
}
