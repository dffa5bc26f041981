/*
 * A row of the TypeActivityCardExchange table, keyed by id.
 */
using System;

[Serializable]
public class TypeActivityCardExchange
{
    public int Key() { return id; }
    public int id;
}
