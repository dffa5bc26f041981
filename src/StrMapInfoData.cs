/*
 * A config-table row whose key, for its manager, is id.
 */
using System;

[Serializable]
public class StrMapInfoData
{
    public int Key() { return id; }
    public int id;
}
