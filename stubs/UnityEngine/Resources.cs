// Stand-in for the Unity engine API: Resources, the assets under the data folder's Resources folder
// (View.cs says what each file becomes).
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
	public static class Resources
	{
		static readonly Dictionary<string, Object> loaded = new Dictionary<string, Object>();

		// An asset by its path under the Resources folder, without its extension; the same object
		// each time until UnloadUnusedAssets. Null when there is none of that type.
		public static Object Load(string path) { return Load(path, typeof(Object)); }
		public static Object Load(string path, Type systemTypeInstance)
		{
			string folder = Path.Combine(Application.dataPath, "Resources", Path.GetDirectoryName(path) ?? "");
			lock (loaded) return AssetFiles.Find(folder, Path.GetFileName(path), systemTypeInstance, loaded, SearchOption.TopDirectoryOnly);
		}

		// Forgets the assets read so far (objects still held stay usable); the next Load reads again.
		public static AsyncOperation UnloadUnusedAssets()
		{
			lock (loaded) loaded.Clear();
			return new AsyncOperation { isDone = true };
		}
	}
}
