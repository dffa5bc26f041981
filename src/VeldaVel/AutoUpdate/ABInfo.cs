using UnityEngine;
using VeldaVel.Res;
using VeldaVel.Struct;

namespace VeldaVel.AutoUpdate
{
	// Reads single assets out of the downloaded bundles.
	public class ABInfo : Singleton<ABInfo>
	{
		// The bytes of the asset of the bundle (a path under the download folder, such as
		// "res/skill.ccqq"); null when either is missing.
		public byte[] LoadAssetBundle(string bundle, string asset)
		{
			AssetBundle ab = AssetBundle.LoadFromFile(ResourcesMgr.GetFullNameInExternPath(bundle));
			if (ab == null)
			{
				return null;
			}
			TextAsset text = ab.LoadAsset(asset, typeof(TextAsset)) as TextAsset;
			byte[] bytes = text != null ? text.bytes : null;
			ab.Unload(true);
			return bytes;
		}
	}
}
