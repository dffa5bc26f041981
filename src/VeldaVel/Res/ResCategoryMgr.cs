namespace VeldaVel.Res
{
	// The categories that bundles load into.
	public class ResCategoryMgr
	{
		public	ResCategory		other	= new ResCategory();
		public	ResCategory		scene	= new ResCategory();
	}
}
