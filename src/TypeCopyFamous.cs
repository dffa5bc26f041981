/*
 * A TypeCopyFamous row; Key() returns chapter, so its manager keys rows by chapter.
 */
using System;

[Serializable]
public class TypeCopyFamous
{
    public int Key() { return chapter; }
    public int startid;
    public int award;
    public int endid;
    public int serialid;
    public int precopy;
    public int chapter;
}
