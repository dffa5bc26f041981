using VeldaVel.AutoUpdate;
using VeldaVel.Struct;

namespace VeldaVel.Res
{
	// Keeps the resources that the game loaded: the bundles of every category.
	public class ResourcesMgr : Singleton<ResourcesMgr>
	{
		// Unloads every bundle, locked or not; with true, the assets taken from them go too.
		public void ReleaseAll(bool unloadAllLoadedObjects)
		{
			Singleton<ResCategoryMgr>.It.other.ReleaseAll(unloadAllLoadedObjects);
			Singleton<ResCategoryMgr>.It.scene.ReleaseAll(unloadAllLoadedObjects);
		}

		// The bundle loaded (or loading) from the full path in any category; the name and type
		// are those of the asset asked for.
		public BaseRes FindBundleRes(string path, string name, System.Type type)
		{
			BaseRes res = Singleton<ResCategoryMgr>.It.other.Find(path);

			return null != res ? res : Singleton<ResCategoryMgr>.It.scene.Find(path);
		}

		// A bundle's full name in the download folder's bundle folder, without its suffix.
		public static string GetABFullNameInExternPath(string path)
		{
			return GetFullNameInExternPath(UpdateCfg.AbName + "/" + path);
		}

		// A file's full name in the download folder.
		public static string GetFullNameInExternPath(string path)
		{
			return UpdateCfg.It.GetTargetPath() + path;
		}
	}
}
