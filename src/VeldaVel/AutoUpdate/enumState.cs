namespace VeldaVel.AutoUpdate
{
	// The updater's states. It starts over (idle), so the first StartUpdate is allowed.
	public enum enumState
	{
		State_UpdateOver,
		State_UpdateServerList,
		State_CheckVersion,
		State_ReadPatchIni,
		State_DownloadFiles,
		State_UpdateApk,
		State_NotifyInstallApk,
		State_Failed,
	}
}
