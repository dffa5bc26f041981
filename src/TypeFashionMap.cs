/*
 * A serializable row keyed by id, with two fashion ids and a hero_id.
 */
using System;

[Serializable]
public class TypeFashionMap
{
    public int Key() { return id; }
    public int id;
    public string name;
    public int fashion_id1;
    public int fashion_id2;
    public int hero_id;
}
