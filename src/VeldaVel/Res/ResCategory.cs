using System;
using System.Collections.Generic;

namespace VeldaVel.Res
{
	// A group of bundles by full path; a bundle that is asked for again while it is known is shared.
	public class ResCategory
	{
		Dictionary<string, BundleRes>	_res	= new Dictionary<string, BundleRes>();

		public	BaseRes	LoadStreamingRes(string fullPath, string assetName, ResNotify notify, Type type, eResLifeType lifeType)
		{
			BundleRes	res		= GetRes(fullPath, lifeType);

			res.LoadAsset(assetName, type, notify);
			return	res;
		}

		// The notify gets the scene's bundle.
		public	BaseRes	LoadStreamingScene(string fullPath, string sceneName, ResNotify notify, eResLifeType lifeType)
		{
			BundleRes	res		= GetRes(fullPath, lifeType);

			res.LoadAsset(null, null, notify);
			return	res;
		}

		BundleRes	GetRes(string fullPath, eResLifeType lifeType)
		{
			BundleRes	res		= Find(fullPath);

			if (null == res)
			{
				res					= new BundleRes(this, fullPath, lifeType);
				_res[fullPath]		= res;
			}

			return	res;
		}

		public	BundleRes	Find(string fullPath)
		{
			BundleRes	res;

			_res.TryGetValue(fullPath, out res);
			return	res;
		}

		public	void	Remove(BundleRes res)
		{
			if (Find(res.path) == res)
			{
				_res.Remove(res.path);
			}
		}

		public	void	ReleaseAll(bool unloadAllLoadedObjects)
		{
			foreach (BundleRes res in new List<BundleRes>(_res.Values))
			{
				res.Release(unloadAllLoadedObjects);
			}
		}
	}
}
