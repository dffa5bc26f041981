/*
 * Serializable table row with a single id field as key.
 */
using System;

[Serializable]
public class TypeMigingGuaji
{
    public int Key() { return id; }
    public int id;
}
