using System.Collections.Generic;
using System.IO;
using UnityEngine;
using VeldaVel.Struct;

namespace VeldaVel.AutoUpdate
{
	// The asset bundles that are still read from the streaming assets (the ones the package ships
	// and no update has replaced). The list starts from the streaming assets' copy and is kept
	// under the target path.
	public class ABWhere : Singleton<ABWhere>
	{
		public const string FILE = "abwhere.ini";

		HashSet<string> _inStreaming;

		HashSet<string> InStreaming
		{
			get
			{
				if (_inStreaming == null)
				{
					string local = UpdateCfg.It.GetTargetPath() + FILE;
					string shipped = Path.Combine(Application.streamingAssetsPath, FILE);
					string file = File.Exists(local) ? local : shipped;
					_inStreaming = new HashSet<string>(File.Exists(file) ? File.ReadAllLines(file) : new string[0]);
					_inStreaming.Remove(string.Empty);
				}
				return _inStreaming;
			}
		}

		public bool IsABInStreaming(string assetBundleName)
		{
			return InStreaming.Contains(assetBundleName);
		}

		public void RemoveFile(string assetBundleName)
		{
			InStreaming.Remove(assetBundleName);
		}

		public void SaveToFile()
		{
			File.WriteAllLines(UpdateCfg.It.GetTargetPath() + FILE, InStreaming);
		}
	}
}
