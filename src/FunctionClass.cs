using System.IO;
using UnityEngine;

// Helpers that the scripts share.
public class FunctionClass
{
    // A texture by its path under a Resources folder, with or without its extension.
    public static Texture GetTexByPath(string path)
    {
        return Resources.Load(Path.ChangeExtension(path, null), typeof(Texture)) as Texture;
    }
}
