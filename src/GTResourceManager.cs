using System.Collections;
using System.IO;
using VeldaVel.Res;
using VeldaVel.Struct;

// Loads views and assets in the background: one path a frame, then the callback with them all.
public class GTResourceManager : GTResourceManagerBase
{
    public delegate void LoadCallback(LoadTask task);

    // Keeps what a bundle load hands over.
    class BundleNotify : ResNotify
    {
        public bool done;
        public UnityEngine.Object obj;
        public override void OnResNotify(UnityEngine.Object objLoaded) { obj = objLoaded; done = true; }
    }

    public class LoadTask
    {
        // In the order of the paths; null for a null path or one that did not load.
        public UnityEngine.Object[] objs;
        public object param;
    }

    // The paths are under a Resources folder (or bundle paths), with or without their extension.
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
                string path = Path.ChangeExtension(paths[i], null), bundle = ResUtil.MakePath(path);
                // A bundle of the path (downloaded, or in the streaming assets per ABWhere; a folder
                // in the engine's stand-in) holds the asset: it loads after the bundle's dependencies.
                if (File.Exists(bundle) || Directory.Exists(bundle))
                {
                    BundleNotify notify = new BundleNotify();
                    SAssetBundleMgr.It.LoadRes(Singleton<ResCategoryMgr>.It.other, path, notify, typeof(UnityEngine.Object));
                    while (!notify.done) yield return null;
                    task.objs[i] = instantiate && notify.obj != null ? UnityEngine.Object.Instantiate(notify.obj) : notify.obj;
                }
                else task.objs[i] = ResourcesLoader.Load<UnityEngine.Object>(path, instantiate);
            }
        }
        if (callback != null)
        {
            callback(task);
        }
    }
}
