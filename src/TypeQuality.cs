/*
 * Serializable row of name and color strings, keyed by quality.
 */
using System;

[Serializable]
public class TypeQuality
{
    public int Key() { return quality; }
    public string name;
    public string color;
    public int quality;
}
