using UnityEngine;

// Loads views and assets by their path under a Resources folder (no extension), at once.
public class ResourcesLoader
{
    // With instantiate, a view comes back as a new object in the scene, else as the asset itself.
    public static T Load<T>(string path, bool instantiate) where T : Object
    {
        T asset = Resources.Load(path, typeof(T)) as T;
        if (asset == null || !instantiate)
        {
            return asset;
        }
        return Object.Instantiate(asset);
    }
}
