/*
 * Serializable row with id as both sole field and key.
 */
using System;

[Serializable]
public class TypeLanguage
{
    public int Key() { return id; }
    public int id;
}
