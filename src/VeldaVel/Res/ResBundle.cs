using System.Collections.Generic;
using UnityEngine;

namespace VeldaVel.Res
{
	// A loaded asset bundle and the assets taken from it, by name.
	public class ResBundle
	{
		AssetBundle						_ab;
		Dictionary<string, ResAsset>	_assets	= new Dictionary<string, ResAsset>();

		public	ResBundle(AssetBundle ab)
		{
			_ab		= ab;
		}

		// Null when the bundle holds no asset of that name.
		public	ResAsset	GetAsset_ga(string name)
		{
			ResAsset	asset;

			if (!_assets.TryGetValue(name, out asset))
			{
				UnityEngine.Object	obj	= _ab.LoadAsset(name);

				if (null == obj) return null;

				asset			= new ResAsset(obj);
				_assets[name]	= asset;
			}

			return	asset;
		}

		public	void	Unload(bool unloadAllLoadedObjects)
		{
			_ab.Unload(unloadAllLoadedObjects);
			_assets.Clear();
		}
	}
}
