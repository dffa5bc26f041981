/*
 * A row of the TypeActivityLimitdaily table; several rows may share one id.
 */
using System;

[Serializable]
public class TypeActivityLimitdaily
{
    public int Key() { return id; }
    public int award_type;
    public string desc;
    public int award;
    public int is_select;
    public int gotos;
    public int task_type;
    public int count;
    public int id;
}
