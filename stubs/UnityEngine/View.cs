// Stand-in for the Unity engine API: views (prefabs) and the other asset files that Resources.Load
// and asset bundles read from the project's files.
//
// A view is a text file named <name>.prefab. The engine builds a GameObject tree from it: a root
// object named after the file, and one object a line:
//
//     <path>[: <Component>, <Component>, ...]
//
// <path> is the object's path below the root, its parts separated by '/' ("." is the root itself);
// missing parents are made on the way. The components are type names (short or full), added in
// order; a name that no loaded assembly holds is reported and left out. Blank lines and lines that
// start with '#' are skipped. Example (src/Resources/UI/Dialog/messageBox1.prefab):
//
//     .: UIPanel
//     item: UILabel
//
// The last component of a line may be followed by its values: a JSON object whose members are set on
// its public fields of the same names (and on the fields of nested objects), e.g.
//
//     .: UIAtlas {"texture": {"width": 64, "height": 32}}
//
// Any other file is a TextAsset (its bytes), except art (.png, .jpg, .tga), which is a blank
// placeholder Texture2D, and sound (.wav, .ogg, .mp3), a blank placeholder AudioClip.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text.Json;

namespace UnityEngine
{
    internal static class AssetFiles
    {
        static readonly Dictionary<string, Type> componentTypes = new Dictionary<string, Type>();

        // Makes the asset that a file holds (not yet in the scene: views are assets until instantiated).
        internal static Object Load(string file)
        {
            string name = Path.GetFileNameWithoutExtension(file);
            switch (Path.GetExtension(file).ToLowerInvariant())
            {
                case ".prefab": return BuildView(name, File.ReadAllLines(file));
                case ".png": case ".jpg": case ".tga": return new Texture2D(0, 0) { name = name };
                case ".wav": case ".ogg": case ".mp3": return new AudioClip { name = name };
                default: return new TextAsset(File.ReadAllBytes(file)) { name = name };
            }
        }

        // The first file in the folder (or below it, with AllDirectories) whose relative path or file
        // name, with or without its extension, is the given name (ignoring case), and whose asset is
        // of the type. Assets already made are kept in loaded.
        internal static Object Find(string folder, string name, Type type, Dictionary<string, Object> loaded, SearchOption search)
        {
            if (!Directory.Exists(folder)) return null;
            name = name.Replace('\\', '/');
            foreach (string file in Directory.GetFiles(folder, "*", search))
            {
                string rel = Path.GetRelativePath(folder, file).Replace('\\', '/');
                if (!Matches(rel, name) && !Matches(Path.GetFileName(rel), name)) continue;
                if (!loaded.TryGetValue(file, out Object asset) || asset == null) loaded[file] = asset = Load(file);
                if (type == null || type.IsInstanceOfType(asset)) return asset;
            }
            return null;
        }

        static bool Matches(string file, string name)
        {
            return string.Equals(file, name, StringComparison.OrdinalIgnoreCase)
                || string.Equals(Path.ChangeExtension(file, null), name, StringComparison.OrdinalIgnoreCase);
        }

        static GameObject BuildView(string name, string[] lines)
        {
            var root = new GameObject(name, true);
            foreach (string raw in lines)
            {
                string line = raw.Trim();
                if (line.Length == 0 || line[0] == '#') continue;
                int colon = line.IndexOf(':');
                string path = (colon < 0 ? line : line.Substring(0, colon)).Trim();
                Transform t = root.transform;
                if (path != ".")
                    foreach (string part in path.Split('/'))
                    {
                        Transform child = t.Find(part);
                        if (child == null)
                        {
                            child = new GameObject(part, true).transform;
                            child.SetParent(t, false);
                        }
                        t = child;
                    }
                if (colon < 0) continue;
                string components = line.Substring(colon + 1);
                int values = components.IndexOf('{');
                Component last = null;
                foreach (string c in (values < 0 ? components : components.Substring(0, values)).Split(','))
                {
                    Type type = ComponentType(c.Trim());
                    if (type != null) last = t.gameObject.AddComponent(type);
                    else if (c.Trim().Length > 0) Debug.LogWarning("View " + name + ": no component type " + c.Trim());
                }
                if (values >= 0 && last != null) SetValues(last, components.Substring(values));
            }
            return root;
        }

        static readonly JsonSerializerOptions valueOptions = new JsonSerializerOptions { IncludeFields = true };

        static void SetValues(Component component, string json)
        {
            foreach (JsonProperty value in JsonDocument.Parse(json).RootElement.EnumerateObject())
            {
                FieldInfo field = component.GetType().GetField(value.Name);
                if (field != null) field.SetValue(component, value.Value.Deserialize(field.FieldType, valueOptions));
                else Debug.LogWarning("View " + component.gameObject.name + ": " + component.GetType().Name + " has no field " + value.Name);
            }
        }

        internal static Type ComponentType(string name)
        {
            if (componentTypes.TryGetValue(name, out Type found)) return found;
            foreach (var asm in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type[] types;
                try { types = asm.GetTypes(); }
                catch (System.Reflection.ReflectionTypeLoadException e) { types = e.Types; }
                foreach (Type t in types)
                    if (t != null && (t.FullName == name || t.Name == name) && typeof(Component).IsAssignableFrom(t) && !t.IsAbstract)
                        return componentTypes[name] = t;
            }
            return null;
        }
    }
}
