/*
 * Serializable mission row; name, describe and block_id are strings, the rest integers.
 */
using System;

[Serializable]
public class TypeMainMission
{
    /// <summary>
    /// Keyed by mission_id rather than an id column.
    /// </summary>
    public int Key() { return mission_id; }
    public string name;
    public int isGuide;
    public string describe;
    public int type;
    public int condition;
    public int count;
    public int award;
    public int front_mission;
    public int needlevel;
    public int goto_id;
    public int mission_id;
    public string block_id;
}
