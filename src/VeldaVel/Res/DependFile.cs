/*
 * Holds the bundle dependency list, a UTF-8 JSON object such as {"ui/main": {"deps":
 * ["ui/common"]}}. Loading deserializes it, then MakeEx turns each entry into a DFAssetEx whose
 * names are the last path segments and records every path used as a dependency; the raw table
 * stays for SaveToFile. Lookups match exact path strings.
 */
using System;
using System.Collections.Generic;

using LitJson;
using UnityEngine;

using VeldaVel.Struct;
using VeldaVel.Log;

namespace VeldaVel.Res
{
	public class DFAsset
	{
		public	List<string>			deps;
	}

	public class Depend
	{
		public	string		path;
		public	string		name;
	}

	public class DFAssetEx
	{
		public 	string				name;
		public 	List<Depend>		dependencise;
	}	

    public class DependFile
    {
        /// <summary>
        /// Raw deserialized table, as SaveToFile writes it.
        /// </summary>
        Dictionary<string, DFAsset>		_data       = new Dictionary<string, DFAsset>();
		Dictionary<string, DFAssetEx> 	_dataEx		= new Dictionary<string, DFAssetEx>();
        /// <summary>
        /// Used as a set: keys are dependency paths, values are always null, and a repeated path
        /// stays one key.
        /// </summary>
        Dictionary<string, object>		_beDepended = new Dictionary<string, object>();

		public	DependFile()
		{
			
		}

		public	void	Reset()
		{
			_data.Clear();
			_dataEx.Clear();
			_beDepended.Clear();
		}

		public	void	LoadFromFile(string fn)
		{
            try
            {
                // A missing file returns from the method here, so MakeEx is skipped and existing
                // lookups stay. A parse error is logged and MakeEx still runs.
                if (!System.IO.File.Exists(fn)) return;
                System.IO.StreamReader file = new System.IO.StreamReader(fn, System.Text.Encoding.UTF8, false);
                string content = file.ReadToEnd();
                file.Close();
                _data = JsonMapper.ToObject<Dictionary<string, DFAsset>>(content);
            }
            catch (Exception e)
            {
                Debug.LogError(e);
            }
			MakeEx();
        }

		private	void	AddBeDepended(string fn)
		{
			_beDepended[fn] = null;
		}

		private	void	MakeEx()
		{
			DFAssetEx	ex;
			
			foreach(var entry in _data)
			{
				int	ndeps	= 0;
				 
				ex 			= new DFAssetEx();
				ex.name 	= Singleton<SAssetBundleMgr>.It.GetNameFromPath(entry.Key);

				// An entry without deps keeps dependencise null; SAssetBundleLoadReq treats null
				// and empty lists alike.
				if (null != entry.Value.deps)
				{
					ex.dependencise 	= new List<Depend>();

				
					for(int i = 0; i < entry.Value.deps.Count; i++)
					{
						Depend	d	= new Depend();

						d.path		= entry.Value.deps[i];
						d.name 		= Singleton<SAssetBundleMgr>.It.GetNameFromPath(d.path); 
						ex.dependencise.Add(d);

						AddBeDepended(d.path);
					}

					ndeps	= ex.dependencise.Count;
				}

				_dataEx[entry.Key] = ex;

				Log.Log.Asset.Print("{0} deps:{1}", entry.Key, ndeps);
			}
		}

		public	void	SaveToFile(string fn)
		{
			try{
				string		content	= JsonMapper.ToJson(_data);
            	System.IO.StreamWriter file = new System.IO.StreamWriter(fn, false, System.Text.Encoding.UTF8);
            	file.Write(content);
            	file.Close();
			}catch (Exception e){
				Debug.LogError(e);
			}
		}

		public	DFAssetEx	FindAsset(string path)
		{
			DFAssetEx		ex;

			if (_dataEx.TryGetValue(path, out ex))
			{
				return	ex;
			}

			// A miss on a path containing this substring logs every entry with its dependency
			// count.
			if (path.IndexOf("T_Ball_Light_001_Ball") != -1)
			{
				Dump();
			}

			return	null;
		}

		public	bool	IsBeDepend(string path)
		{
			return	_beDepended.ContainsKey(path);
		}

		/// <summary>
		/// True for any listed bundle, even one with no dependencies.
		/// </summary>
		public	bool	IsDependOnOthers(string path)
		{
			return	_dataEx.ContainsKey(path);
		}

		public	bool	IsLeaf(string path)
		{
			return	!IsBeDepend(path);
		}

		public	void	Dump()
		{
			foreach(var entry in _dataEx)
			{
				int	ndeps	= 0;

				if (null != entry.Value.dependencise)
				{
					ndeps	= entry.Value.dependencise.Count;
				}
				Log.Log.Asset.Print("key:{0} deps:{1}", entry.Key, ndeps);
			}
		}
    }

}
