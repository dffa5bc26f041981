/*
 * Serializable row of rand_type, link, item and monster ids and weight, keyed by id.
 */
using System;

[Serializable]
public class TypeHerosoulsTrials
{
    public int Key() { return id; }
    public int rand_type;
    public int link_id;
    public int item_id;
    public int weight;
    public int monsterid;
    public int id;
}
