using VeldaVel.Struct;

namespace VeldaVel.Res
{
	// Keeps the resources that the game loaded.
	public class ResourcesMgr : Singleton<ResourcesMgr>
	{
		// Drops the references to the loaded resources.
		public void ReleaseAll(bool unloadAllLoadedObjects)
		{
		}
	}
}
