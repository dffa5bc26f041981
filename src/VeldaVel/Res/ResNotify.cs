namespace VeldaVel.Res
{
	// Told once when a load is over, with the loaded object (null when it could not be loaded).
	public abstract class ResNotify
	{
		public	abstract	void	OnResNotify(UnityEngine.Object objLoaded);
	}
}
