// Stand-in for the Unity engine API: Resources.
namespace UnityEngine
{
	public static class Resources
	{
		// Nothing is held in memory by the stand-in, so there is nothing to unload.
		public static AsyncOperation UnloadUnusedAssets()
		{
			return new AsyncOperation { isDone = true };
		}
	}
}
