namespace VeldaVel.AutoUpdate
{
	// What the updater tells of its progress.
	public interface IUpdaterListener
	{
		void OnNotifyDownloadApk();
		void OnNotifyInstallApk();
		void OnNeedUpdate();
		void OnUpdateFailed();
		void OnUpdateOver();
		void OnBeginUnzip();
		void OnUnzipTick();
		void OnEndUnzip();
		void OnUpdateTick();
	}
}
