using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace VeldaVel.Res
{
	// A bundle of a category, loaded from its full path a frame after it is asked for. Each load's
	// notify is called once: with the named asset (null when the bundle or the asset is missing), or
	// with the bundle itself for a scene. It is unloaded when no load is left and nothing locks it.
	public class BundleRes : BaseRes
	{
		class Load
		{
			public	string		name;
			public	Type		type;
			public	ResNotify	notify;
		}

		ResCategory		_category;
		string			_path;
		AssetBundle		_ab;
		ResBundle		_bundle;
		bool			_loaded;
		bool			_loading;
		List<Load>		_loads	= new List<Load>();

		public	BundleRes(ResCategory category, string path, eResLifeType lifeType) : base(lifeType)
		{
			_category	= category;
			_path		= path;
		}

		public	string	path
		{
			get { return _path; }
		}

		public	ResBundle	GetBundle()
		{
			return	_bundle;
		}

		// A null name asks for the bundle itself (a scene bundle).
		public	void	LoadAsset(string name, Type type, ResNotify notify)
		{
			Load	load	= new Load();

			load.name		= name;
			load.type		= type;
			load.notify		= notify;
			_loads.Add(load);

			if (!_loading)
			{
				_loading	= true;
				CoroutineDriver.It.StartCoroutine(LoadAll());
			}
		}

		IEnumerator	LoadAll()
		{
			yield return null;

			if (!_loaded)
			{
				_loaded		= true;
				_ab			= AssetBundle.LoadFromFile(_path);
				if (null != _ab) _bundle = new ResBundle(_ab);
			}

			// Cleared first, so that a notify that loads from this bundle again starts a new round.
			_loading			= false;
			List<Load>	loads	= _loads;
			_loads				= new List<Load>();

			for (int i = 0; i < loads.Count; i++)
			{
				UnityEngine.Object	obj	= null;

				if (null == loads[i].name)
				{
					obj		= _ab;
				}else if (null != _bundle)
				{
					ResAsset	asset	= _bundle.GetAsset_ga(loads[i].name);

					if (null != asset && (null == loads[i].type || loads[i].type.IsInstanceOfType(asset.GetAsset())))
					{
						obj	= asset.GetAsset();
					}
				}

				if (null != loads[i].notify)
				{
					loads[i].notify.OnResNotify(obj);
				}
			}

			TryRelease();
		}

		protected	override	void	TryRelease()
		{
			if (IsLocked() || _loading) return;

			Release(false);
		}

		// Unloads the bundle (with its loaded assets when asked) and leaves the category.
		public	void	Release(bool unloadAllLoadedObjects)
		{
			_category.Remove(this);

			if (null != _bundle)
			{
				_bundle.Unload(unloadAllLoadedObjects);
			}

			_ab			= null;
			_bundle		= null;
			_loaded		= false;
		}
	}
}
