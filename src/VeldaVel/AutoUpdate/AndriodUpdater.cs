namespace VeldaVel.AutoUpdate
{
	// Android: hands the downloaded package (install.apk under the target path) to the installer.
	public class AndriodUpdater : PlatformUpdater
	{
		string _apkPath;

		public override void Init()
		{
			_apkPath = UpdateCfg.It.GetTargetPath() + "install.apk";
		}

		public override void BeginUpdateInstallPackage()
		{
			UnityAndroidUtils.installApk(_apkPath);
		}
	}
}
