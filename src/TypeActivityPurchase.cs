/*
 * A row of the TypeActivityPurchase table; its key is id.
 */
using System;

[Serializable]
public class TypeActivityPurchase
{
    public int Key() { return id; }
    public int id;
}
