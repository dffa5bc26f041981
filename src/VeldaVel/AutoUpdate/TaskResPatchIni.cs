using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using VeldaVel.Res;

namespace VeldaVel.AutoUpdate
{
	// Fetches the remote file list ("md5,path" a line, as localfiles.ini), keeps it in a temp file
	// under the target path, records the files that did not change and downloads the rest.
	public class TaskResPatchIni : BaseCoroutineTask
	{
		public const string TEMP_PATCHINI = "remotefiles.tmp";

		public override IEnumerator execute()
		{
			WWW www = new WWW(UpdateCfg.It.resRoot + UpdateCfg.It.md5PatchIniFile);
			Updater.It.SetCurStepWWW(www);
			yield return www;
			Updater.It.SetCurStepWWW(null);

			string tempFile = UpdateCfg.It.GetTargetPath() + TEMP_PATCHINI;
			if (www.error != null || !UpdaterUtil.SaveWWWToFile(www, tempFile))
			{
				setOver();
				Updater.It.OnUpdateFailed("read patch ini failed:" + www.error);
				yield break;
			}

			// The list's MD5 is checked when the updater was told it.
			if (!string.IsNullOrEmpty(Updater.It.remotePatchIniMD5)
				&& Updater.It.GetTempPatchIniMD5(TEMP_PATCHINI) != Updater.It.remotePatchIniMD5)
			{
				setOver();
				Updater.It.OnUpdateFailed("patch ini md5 mismatch");
				yield break;
			}

			List<DownloadInfo> toDownload = new List<DownloadInfo>();
			foreach (string line in File.ReadAllLines(tempFile))
			{
				string[] parts = line.Split(',');
				if (parts.Length != 2 || parts[0].Trim().Length == 0)
				{
					continue;
				}

				DownloadInfo info = new DownloadInfo();
				info.hash = parts[0].Trim().ToLowerInvariant();
				info.fileName = parts[1].Trim();

				Updater.It.RemoveFromDeleteList(info.fileName);
				if (Updater.It.IsDownloadedBefore(info.fileName, info.hash))
				{
					continue;	// already in downloading.ini from an update that stopped midway
				}

				string localHash = Updater.It.GetLocalFileHash(info.fileName);
				if (localHash == info.hash || (localHash.Length == 0 && Updater.It.IsABAndInStreaming(info.fileName)
					&& UpdaterUtil.FileMD5(Application.streamingAssetsPath + "/" + info.fileName) == info.hash))
				{
					Updater.It.SaveDownloaded(info, false);
				}
				else
				{
					toDownload.Add(info);
				}
			}
			File.Delete(tempFile);

			setOver();
			Updater.It.BeginDownload(toDownload);
		}
	}
}
