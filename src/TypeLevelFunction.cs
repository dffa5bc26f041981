/*
 * One serializable row of level-function data, whose lookup key is its id field.
 */
using System;
using UnityEngine;
#pragma warning disable 0414

[Serializable]
public class TypeLevelFunction
{
    public int Key() { return id; }
    public int level;
    public int Open;
    public string name;
    public string icon;
    public int functions;
    public int gotos;
    public string desc;
    public int id;
}
