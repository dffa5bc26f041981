/*
 * Serializable row with float height and width, path, texture and die columns, keyed by id.
 */
using System;

[Serializable]
public class TypeModel
{
    public int Key() { return id; }
    public float height;
    public int buff_eff;
    public float width;
    public string model_path;
    public string textures;
    public int die_type;
    public string die_eff;
    public int id;
}
