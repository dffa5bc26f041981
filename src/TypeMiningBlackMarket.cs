/*
 * Serializable row containing only id, returned as its key.
 */
using System;

[Serializable]
public class TypeMiningBlackMarket
{
    public int Key() { return id; }
    public int id;
}
