using VeldaVel.AutoUpdate;
using VeldaVel.Res;

namespace VeldaVel.AB
{
	// Where a bundle is read from, by its path (such as "ui/main", no suffix): the streaming
	// assets for a bundle that the package ships and no update replaced, else the download folder.
	public class ABUrlDB
	{
		public	string	UrlToFullUrl(string url)
		{
			if (ABWhere.It.IsABInStreaming(UpdateCfg.AbName + "/" + url))
			{
				return	UnityEngine.Application.streamingAssetsPath + "/" + UpdateCfg.AbName + "/" + url + ".assetbundle";
			}

			return	ResUtil.RealMakePath(url);
		}
	}
}
