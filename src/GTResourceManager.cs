using System.Collections;
using System.IO;
using VeldaVel.Res;

// Loads views and assets in the background: one path a frame, then the callback with them all.
public class GTResourceManager : GTResourceManagerBase
{
    public delegate void LoadCallback(LoadTask task);

    public class LoadTask
    {
        // In the order of the paths; null for a null path or one that did not load.
        public UnityEngine.Object[] objs;
        public object param;
    }

    // The paths are under a Resources folder, with or without their extension.
    public static void LoadAsync(string[] paths, LoadCallback callback, object param, bool instantiate)
    {
        CoroutineDriver.It.StartCoroutine(Load(paths, callback, param, instantiate));
    }

    static IEnumerator Load(string[] paths, LoadCallback callback, object param, bool instantiate)
    {
        LoadTask task = new LoadTask();
        task.param = param;
        task.objs = new UnityEngine.Object[paths.Length];
        for (int i = 0; i < paths.Length; i++)
        {
            yield return null;
            if (paths[i] != null)
            {
                task.objs[i] = ResourcesLoader.Load<UnityEngine.Object>(Path.ChangeExtension(paths[i], null), instantiate);
            }
        }
        if (callback != null)
        {
            callback(task);
        }
    }
}
