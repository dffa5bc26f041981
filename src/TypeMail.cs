/*
 * Serializable mail entry keyed by its type field, not an id.
 */
using System;
using UnityEngine;
#pragma warning disable 0414

[Serializable]
public class TypeMail
{
    public int Key() { return type; }
    public string desc;
    public string icon;
    public string txt;
    public int type;
}
