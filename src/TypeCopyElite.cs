/*
 * A row of the TypeCopyElite table; Key() returns chapter, though its manager keys rows by file
 * position instead.
 */
using System;

[Serializable]
public class TypeCopyElite
{
    public int Key() { return chapter; }
    public string name;
    public int invade_copy;
    public int start_copy_id;
    public int end_copy_id;
    public int star1;
    public int award1;
    public int star2;
    public int award2;
    public int star3;
    public int award3;
    public int levels;
    public int sceneaward;
    public int chapter;
}
