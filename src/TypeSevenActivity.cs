/*
 * A serializable table row keyed by its id field; Key() ignores every other field.
 */
using System;

[Serializable]
public class TypeSevenActivity
{
    public int Key() { return id; }
    public int award_type;
    public string desc;
    public int openday;
    public string title;
    public int type;
    public int tasktype;
    public int count;
    public int award;
    public int is_select_one;
    public int gotos;
    public int id;
}
