/*
 * Serializable row whose only column, id, serves as key.
 */
using System;

[Serializable]
public class TypeMiningMonster
{
    public int Key() { return id; }
    public int id;
}
