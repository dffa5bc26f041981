namespace VeldaVel.AutoUpdate
{
	// What the updater asks of the device: installing a new package.
	public class PlatformUpdater
	{
		public virtual void Init()
		{
		}

		public virtual void BeginUpdateInstallPackage()
		{
		}
	}
}
