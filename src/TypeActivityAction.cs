/*
 * A row of the TypeActivityAction table; Key() returns action_id, not an id field, so its manager
 * keys rows by action_id.
 */
using System;

[Serializable]
public class TypeActivityAction
{
    public int Key() { return action_id; }
    public string time1;
    public int award_pro;
    public string time2;
    public string time3;
    public string time4;
    public int action_id;
    public int action_num;
    public int money_id;
    public int money_num;
    public int award_type;
}
