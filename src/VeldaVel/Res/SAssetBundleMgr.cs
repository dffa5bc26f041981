/*
 * Loads bundles so that their dependencies are loaded first. SAssetBundleMgr.LoadRes loads
 * directly when the resource manager already knows the bundle or the dependency list has no entry
 * for it. Otherwise it creates a SAssetBundleLoadReq, which loads every dependency through the
 * manager, locks each, and counts DependResNotify callbacks down to zero. It then loads the main
 * bundle, whose MainResNotify unlocks the dependencies and forwards the object to the caller's
 * notify. Callers get an ISResProxy for Lock/Unlock either way, and the manager's Update drops
 * requests once their main load is issued.
 */
using System;
using System.Collections.Generic;

using VeldaVel.Struct;
using VeldaVel.Log;
using UnityEngine;
using VeldaVel.Util;

namespace VeldaVel.Res
{
#region ISResProxy
	//专门代理load动态资源
	
	public class	SResProxy_Res : ISResProxy
	{
		BaseRes		_res;

		public	SResProxy_Res(BaseRes	res)
		{
			_res	= res;
		}

		public	void	Lock()
		{
			_res.Lock();
		}

		public	void	Unlock()
		{
			_res.Unlock();
		}
	}

	public	class	SResProxy_SAsset : ISResProxy
	{
		SAssetBundleLoadReq			_res;

		public	SResProxy_SAsset(SAssetBundleLoadReq res)
		{
			_res	= res;
		}

		public	void	Lock()
		{
			_res.Lock();
		}

		public	void	Unlock()
		{
			_res.Unlock();
		}
	}
#endregion

#region	AssetBundleLoadReq
	public class	SAssetBundleLoadReq
	{
		enum eState
		{
			State_Prepare,
			State_LoadDepend,
			State_LoadMain,
			State_AllOK
		}

		eState											_state;
		bool											_bMainScene;

		string											_main;
		string											_mainName;
		ResNotify										_notify;
		Type											_type;
		ResCategory										_category;


		List<ISResProxy>								_deps	= new List<ISResProxy>();
		/// <summary>
		/// Dependency notifications still outstanding. Example: with 3 dependencies, the third
		/// DependResNotify brings it to 0 and calls LoadMain.
		/// </summary>
		int												_nDependReq;

		//是否被引用
		bool											_bNeedLock;
		/// <summary>
		/// _bNeedLock remembers a lock asked for before _mainRes exists so LoadMain can apply it.
		/// _bLocked keeps repeated Lock calls to a single lock and Unlock to a single release.
		/// </summary>
		bool											_bLocked;
		BaseRes											_mainRes;

		public		SAssetBundleLoadReq()
		{
			_bMainScene		= false;
			_bNeedLock		= false;
			_bLocked		= false;

			_mainRes 		= null;
		}

		void	SetState(eState s)
		{
			_state	= s;
		}

		public	bool	IsOver()
		{
			return	_state == eState.State_AllOK;
		}

		/// <summary>
		/// Must be called before LoadRes, as LoadMain reads the flag to pick a scene load over an
		/// asset load.
		/// </summary>
		public	void	SetScene()
		{
			_bMainScene		= true;
		}
		
		public	void	Lock()
		{
			_bNeedLock		= true;
			LockMain(true);
		}

		public	void	Unlock()
		{
			_bNeedLock		= false;
			LockMain(false);
		}

		void	LockMain(bool bLock)
		{
			if (bLock)
			{
				if (!_bLocked && null != _mainRes)
				{
					_mainRes.Lock();
					_bLocked	= true;
				}
			}else{
				if (_bLocked && null != _mainRes)
				{
					_mainRes.Unlock();
					_bLocked	= false;
				}
			}
		}

		public	void	LoadRes(ResCategory category, string path, ResNotify notify, Type type)
		{
			_state		= eState.State_Prepare;

			_category	= category;
			_main		= path;
			_notify		= notify;
			_type		= type;
			
			// The dependency list is keyed by the raw path, before MakePath; an unlisted path
			// loads at once with no dependencies.
			DFAssetEx	asset	= Singleton<SAssetBundleMgr>.It.df.FindAsset(path);
			
			if (null == asset)
			{
				_mainName	= Singleton<SAssetBundleMgr>.It.GetNameFromPath(_main);
				LoadMain();
				return;
			}

			_mainName		= asset.name;

			LoadAllDepend(asset);
		}

		void	LoadAllDepend(DFAssetEx	asset)
		{
			SetState(eState.State_LoadDepend);

			if (null == asset.dependencise)
			{
				LoadMain();
				return;
			}

			// Set before any dependency load is issued, so a notification arriving during the loop
			// counts down from the full total.
			_nDependReq		= asset.dependencise.Count;
		
			if (0 == _nDependReq)
			{
				LoadMain();
				return;
			}

			Log.Log.Asset.Print("Res:{0} depends:{1}", asset.name, _nDependReq);

			_deps.Clear();

			for(int i = 0; i < _nDependReq; i++)
			{
				string	path	= asset.dependencise[i].path;


				Log.Log.Asset.Print(" dep:{0}", path);

				// Going through the manager means a dependency with dependencies of its own gets
				// its own request; every proxy stays locked until the main resource arrives.
				ISResProxy	res	= Singleton<SAssetBundleMgr>.It.LoadRes(Singleton<ResCategoryMgr>.It.other, path, new DependResNotify(this), typeof(UnityEngine.Object));

				res.Lock();
				_deps.Add(res);
			}
		}

		public	void	OnDependLoaded()
		{
			_nDependReq--;
			if (!IsAllDependReady())
			{
				
			}else{
				SetState(eState.State_LoadMain);
				LoadMain();
			}
		}

		void	UnlockAllDeps()
		{
			for(int i = 0; i < _deps.Count; i++)
			{
				_deps[i].Unlock();
			}

			_deps.Clear();
		}


		bool	IsAllDependReady()
		{
			return	_nDependReq <= 0;
		}



		void	LoadMain()
		{
			string		path	= Singleton<SAssetBundleMgr>.It.MakePath(_main);

			if (_bMainScene)
			{
				_mainRes	= _category.LoadStreamingScene(path, _mainName, new MainResNotify(this), eResLifeType.lifetype_delay);
			}else
			{
				_mainRes	= _category.LoadStreamingRes(path, _mainName, new MainResNotify(this), _type, eResLifeType.lifetype_delay);
			}

			if (_bNeedLock)
			{
				LockMain(true);
			}
			// AllOK is set once the main load is issued, not when it completes, so the manager
			// drops the request on its next Update; MainResNotify still holds the request and
			// delivers the result.
			SetState(eState.State_AllOK);
		}

		public	void	OnMainLoaded(UnityEngine.Object objLoaded)
		{
			Log.Log.Asset.Print("SRes:{0} ret", _main);
			
			// Dependencies stay locked until the main resource has loaded and are released before
			// the caller is notified.
			UnlockAllDeps();

			if (null == _notify) return;

			_notify.OnResNotify(objLoaded);
		}

		public	void	Update()
		{
			if (_state == eState.State_LoadMain)
			{
				LoadMain();
			}
		}
	}
#endregion

	public class	DependResNotify : ResNotify
	{
		SAssetBundleLoadReq	_req;

		public	DependResNotify(SAssetBundleLoadReq req)
		{
			_req	= req;
		}

		public	override	void	OnResNotify(UnityEngine.Object objLoaded)
		{
			_req.OnDependLoaded();
		}
	}

	public	class	MainResNotify : ResNotify
	{
		SAssetBundleLoadReq	_req;

		public	MainResNotify(SAssetBundleLoadReq req)
		{
			_req	= req;
		}

		public	override	void	OnResNotify(UnityEngine.Object objLoaded)
		{
			if (null != _req)
			{
				_req.OnMainLoaded(objLoaded);
			}
		}
	}

    public class SAssetBundleMgr : Singleton<SAssetBundleMgr>
    {
        DependFile							_df			= new DependFile();
		List<SAssetBundleLoadReq>			_reqs		= new List<SAssetBundleLoadReq>();

        public SAssetBundleMgr()
        {

        }

        public DependFile df
        {
            get
            {
                return _df;
            }
        }

        public void LoadDependFile(string fn)
        {
            _df.LoadFromFile(fn);
        }

		bool		ExsitInResourcesMgr(string path, Type type)
		{
			string     name = GetNameFromPath(path);
			path            = MakePath(path);
			return	null != ResourcesMgr.It.FindBundleRes(path, name, type);
		}

		ISResProxy	LoadDirectly(ResCategory category, string path, ResNotify notify, Type type)
		{
			Log.Log.Asset.Print("Load Res:{0} directly", path);

			string     name = GetNameFromPath(path);
			path            = MakePath(path);
			return	new SResProxy_Res(category.LoadStreamingRes(path, name, notify, type, eResLifeType.lifetype_delay));
		}

		ISResProxy	LoadNoDepend(ResCategory category, string path, ResNotify notify, Type type)
		{
			Log.Log.Asset.Print("Load Res:{0} no depends", path);
			string     name = GetNameFromPath(path);
			path            = MakePath(path);
			return	new SResProxy_Res(category.LoadStreamingRes(path, name, notify, type, eResLifeType.lifetype_delay));
		}

        /// <summary>
        /// An already known bundle loads straight away, an unlisted one loads without dependencies,
        /// and any other gets a request kept in _reqs until its main load is issued.
        /// </summary>
        public ISResProxy LoadRes(ResCategory category, string path, ResNotify notify, Type type)
        {
			if (ExsitInResourcesMgr(path, type))
			{
				return	LoadDirectly(category, path, notify, type);
			}

            DFAssetEx asset = _df.FindAsset(path);
            if (null == asset)
            {
                return LoadNoDepend(category, path, notify, type);
            }

			SAssetBundleLoadReq	req	= new SAssetBundleLoadReq();

			req.LoadRes(category, path, notify, type);
			_reqs.Add(req);

            return new SResProxy_SAsset(req);
        }

		/// <summary>
		/// Always returns true; the scene arrives only through notify and loads into the scene
		/// category with no asset type.
		/// </summary>
		public bool LoadScene(string path, ResNotify notify)
		{
			DFAssetEx asset = _df.FindAsset(path);

			if (null == asset)
			{
                string     name     = GetNameFromPath(path);
                path = MakePath(path);
				Singleton<ResCategoryMgr>.It.scene.LoadStreamingScene(path, name, notify, eResLifeType.lifetype_delay);
				return	true;
			}

			SAssetBundleLoadReq	req	= new SAssetBundleLoadReq();

			req.SetScene();
			req.LoadRes(Singleton<ResCategoryMgr>.It.scene, path, notify, null);
			_reqs.Add(req);
			return	true;
		}

        public string GetNameFromPath(string path)
        {
            return ResUtil.GetNameFromPath(path);
        }
        public string MakePath(string path)
        {
            return ResUtil.MakePath(path);
        }

		public	void	Update()
		{
			int	i	= 0;

			// The index advances only when nothing was removed, so RemoveAt never skips the next
			// request.
			while(i < _reqs.Count)
			{
				SAssetBundleLoadReq	req		= _reqs[i];

				req.Update();

				if (req.IsOver())
				{
					_reqs.RemoveAt(i);
				}else
				{
					i++;
				}
			}
		}
    }
}
