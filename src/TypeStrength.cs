/*
 * A serializable row keyed by quality, holding six string fields pos1 to pos6.
 */
using System;

[Serializable]
public class TypeStrength
{
    public int Key() { return quality; }
    public string pos1;
    public string pos6;
    public string pos2;
    public string pos3;
    public string pos4;
    public string pos5;
    public int quality;
}
