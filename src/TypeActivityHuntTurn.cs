/*
 * A row of the TypeActivityHuntTurn table, keyed by id.
 */
using System;

[Serializable]
public class TypeActivityHuntTurn
{
    public int Key() { return id; }
    public int award_type;
    public int award;
    public int need_turn;
    public int id;
}
