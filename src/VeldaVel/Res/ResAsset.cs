namespace VeldaVel.Res
{
	// One asset loaded from a bundle.
	public class ResAsset
	{
		UnityEngine.Object	_asset;

		public	ResAsset(UnityEngine.Object asset)
		{
			_asset	= asset;
		}

		public	UnityEngine.Object	GetAsset()
		{
			return	_asset;
		}
	}
}
