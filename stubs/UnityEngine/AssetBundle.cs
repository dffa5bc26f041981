// Stand-in for the Unity engine API: AssetBundle and TextAsset. A bundle is a folder whose files are
// its assets (View.cs says what each file becomes); the same folder can't be loaded twice at once.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace UnityEngine
{
    public class AssetBundle : Object
    {
        static readonly HashSet<string> open = new HashSet<string>();
        readonly string folder;
        readonly Dictionary<string, Object> loaded = new Dictionary<string, Object>();

        AssetBundle(string folder) { this.folder = folder; name = Path.GetFileName(folder); }

        // Null (with an error) when the bundle is missing or already loaded.
        public static AssetBundle LoadFromFile(string path)
        {
            string folder = Path.GetFullPath(path);
            lock (open)
            {
                if (!Directory.Exists(folder)) { Debug.LogError("Unable to open archive file: " + path); return null; }
                if (!open.Add(folder)) { Debug.LogError("The AssetBundle '" + path + "' can't be loaded because another AssetBundle with the same files is already loaded."); return null; }
            }
            return new AssetBundle(folder);
        }

        public Object LoadAsset(string name) { return LoadAsset(name, typeof(Object)); }
        public Object LoadAsset(string name, Type type)
        {
            if (destroyed) return null;
            return AssetFiles.Find(folder, name, type, loaded, SearchOption.AllDirectories);
        }

        // Frees the bundle; with true, the assets loaded from it are destroyed too.
        public void Unload(bool unloadAllLoadedObjects)
        {
            if (destroyed) return;
            if (unloadAllLoadedObjects) foreach (Object o in loaded.Values) DestroyImmediate(o, true);
            loaded.Clear();
            lock (open) open.Remove(folder);
            destroyed = true;
        }
    }

    public class TextAsset : Object
    {
        readonly byte[] data;

        internal TextAsset(byte[] bytes) { data = bytes; }

        public byte[] bytes { get { return (byte[])data.Clone(); } }
        public string text { get { return new StreamReader(new MemoryStream(data), Encoding.UTF8, true).ReadToEnd(); } }
    }
}
