using System.Collections.Generic;
using System.IO;
using UnityEngine;

// Objects made from views, by path: with reuse, an object that has been deactivated (an effect
// that closed) is handed out again instead of a new one.
public class GameObjectPool
{
    static Dictionary<string, List<GameObjectItem>> mPool = new Dictionary<string, List<GameObjectItem>>();

    // Null when the view does not load.
    public static GameObjectItem GetGameObject(string path, bool reuse)
    {
        List<GameObjectItem> items;
        if (!mPool.TryGetValue(path, out items))
        {
            items = new List<GameObjectItem>();
            mPool[path] = items;
        }
        items.RemoveAll(item => item == null);
        if (reuse)
        {
            foreach (GameObjectItem item in items)
            {
                if (!item.gameObject.activeSelf)
                {
                    return item;
                }
            }
        }
        GameObject go = ResourcesLoader.Load<GameObject>(Path.ChangeExtension(path, null), true);
        if (go == null)
        {
            return null;
        }
        GameObjectItem created = go.AddComponent<GameObjectItem>();
        items.Add(created);
        return created;
    }
}
