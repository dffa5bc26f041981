/*
 * Coroutine tasks for the resource auto-update, each reporting its outcome back to Updater.It.
 * TaskCheckVersion fetches version.ini from resRoot, polls it with a time limit, and reads its
 * version key into Updater.It.remoteDataVersion. If that differs from UpdateCfg's local version,
 * it starts patch-list reading; otherwise it ends the update. TaskDownABZIP and TaskDownload each
 * fetch one DownloadInfo file, from updateRoot and resRoot respectively, and register the request
 * under a session index. They save the file to the target path, extract .zip archives and check an
 * MD5 against the info's hash. Each path calls setOver before calling Updater, which then gets
 * OnOneDownloadOver or OnDownloadError with the same session index.
 */
using System;
using UnityEngine;
using System.Collections;
using VeldaVel.Res;
using VeldaVel.Log;


namespace VeldaVel.AutoUpdate
{
    /// <summary>
    /// 检查远端资源版本是否与本地一致。
    /// </summary>
    public class TaskCheckVersion : BaseCoroutineTask
    {

        public TaskCheckVersion()
        {

        }

        public override IEnumerator execute()
        {
            // Seconds left before giving up; each poll below waits 0.5 s and subtracts 0.5, so 5
            // allows at most 10 polls before the timeout branch fires.
            float fTimeout = 5;

            WWW www = new WWW(UpdateCfg.It.resRoot + "version.ini");

            yield return 1;

            while (!www.isDone)
            {
                yield return new WaitForSeconds(0.5f);
                fTimeout -= 0.5f;
                if (fTimeout <= 0f)
                {
                    setOver();
                    Debug.Log("time:" + Time.time);
                    Debug.Log("check version timeout");
                    Updater.It.OnUpdateFailed("1111");
                    yield break;
                }
            }

            if (www.error != null)
            {
                setOver();

                Debug.Log(www.url);
                Debug.Log(www.error);

                Updater.It.OnUpdateFailed("1111");
                yield break; // terminate the task
            }


            // LoadVersion fails only on empty content or an exception; a file without a version
            // line still succeeds and leaves remoteDataVersion unchanged.
            if (!LoadVersion(www))
            {
                setOver();
                Updater.It.OnUpdateFailed("1111");
                yield break; // terminate the task
            }



            // A missing local version is replaced by a new Version so the comparison below always
            // has an argument.
            if (UpdateCfg.It.dataLocalVersion == null)
            {
                UpdateCfg.It.dataLocalVersion = new Version();
            }

            // Any non-zero Compare result counts as a mismatch, whether the remote version is
            // newer or older.
            bool bVersionMismatch = (Updater.It.remoteDataVersion.Compare(UpdateCfg.It.dataLocalVersion) != 0);

            if (bVersionMismatch)
            {
                // On a mismatch, control passes to patch reading and OnUpdateOver is not called on
                // this path.
                Updater.It.BeginReadPatchIni();
                setOver();
                yield break; // terminate the task
            }

            setOver();
            Updater.It.OnUpdateOver(true);
        }


        private bool LoadVersion(WWW www)
        {
            try
            {
                string content = System.Text.Encoding.Default.GetString(www.bytes).TrimStart('\uFEFF');

                Log.Log.AutoUpdate.Print(content);

                if (string.IsNullOrEmpty(content))
                {
                    return false;
                }



                // "\r\n" is listed before "\n" so Windows line endings split cleanly instead of
                // leaving a trailing "\r" on each line.
                string[] delimiter = new string[] { "\r\n", "\n" };

                string[] lines = content.Split(delimiter, System.StringSplitOptions.None);

                delimiter = new string[] { "=", "\n" };

                foreach (string fileLine in lines)
                {
                    Log.Log.AutoUpdate.Print(fileLine);
                    // For example, "version=1.0.3" gives ["version","1.0.3"]. "version=" gives one
                    // part and "a=b=c" gives three, so both are skipped, as are blank lines.
                    string[] pair = fileLine.Split(delimiter, System.StringSplitOptions.RemoveEmptyEntries);
                    if (pair.Length != 2)
                    {
                        continue;
                    }

                    // The key must match exactly, including case.
                    if (pair[0] == "version")
                    {

                        Updater.It.remoteDataVersion.LoadFromString(pair[1]);
                    }
        
        
                }


                return true;

            }
            catch (System.Exception e)
            {
                // Any exception while decoding or parsing, including one from LoadFromString, is
                // reported as a failed load.
                return false;
            }

        }

    }
    //下载资源
    public class TaskDownABZIP : BaseCoroutineTask
    {
        private DownloadInfo _info;
        private int _sessionIndex;
        public float progrees = 0;

        public TaskDownABZIP(DownloadInfo info, int sessionIndex)
        {
            _info = info;
            _sessionIndex = sessionIndex; ;
        }

        public void LogProgress()
        {
            CyriZoApp.It.SetProgress(progrees);

            // ILanguage values 2 or 3 select the Chinese message; any other value, including a
            // missing key read as 0, selects English.
            if (PlayerPrefs.GetInt("ILanguage") == 2 || PlayerPrefs.GetInt("ILanguage") == 3)
            {
                CyriZoApp.It.Log(string.Format("正在加载资源文件...不消耗流量"));
            }
            else
            {
                CyriZoApp.It.Log(string.Format("Allocating resources..."));
            }          
        }

        public override IEnumerator execute()
        {
            LogProgress();
           

            Log.Log.AutoUpdate.Print("begin download:" + _info.fileName);
            Debug.Log(UpdateCfg.It.updateRoot + _info.fileName);
            // EscapeUriString percent-encodes characters such as spaces but keeps slashes, so
            // "dir/a b.zip" becomes "dir/a%20b.zip".
            WWW www = new WWW(Uri.EscapeUriString(UpdateCfg.It.updateRoot + _info.fileName));
            Updater.It.SetDownloadWWW(_sessionIndex, www,_info.nSize);
        
            while (!www.isDone)
            {
                progrees = www.progress;
                LogProgress();
                Debug.Log("进度：" + progrees);
                yield return 1;
            }
            if (!string.IsNullOrEmpty(www.error))
            {
                setOver();
                Debug.Log(www.error);
                Log.Log.AutoUpdate.Print("WWW error:" + www.error);
                Updater.It.OnDownloadError(_info, _sessionIndex);
                yield break;
            }

            // The file must be on disk before extraction, because UnZipFiles works from the saved
            // path.
            if (!SaveToFile(www))
            {
                setOver();
                Debug.Log("SaveToFile ok" + _info.fileName);
                Updater.It.OnDownloadError(_info, _sessionIndex);
                yield break;
            }

            //一定要yield一次，否则主线程没有time切片，会假死
            yield return null;

            string downloadFile = System.IO.Path.Combine(UpdateCfg.It.GetTargetPath(), _info.fileName);


            if (downloadFile.EndsWith(".zip", StringComparison.OrdinalIgnoreCase))
            {
                Updater.It.OnBeginUnzip();
                // Waits for the extraction coroutine run by CoroutineDriver; files are extracted
                // beside the archive, and the archive is then deleted.
                yield return VeldaVel.Res.CoroutineDriver.It.StartCoroutine(UpdaterUtil.UnZipFiles(downloadFile, System.IO.Path.GetDirectoryName(downloadFile)));
                Updater.It.OnEndUnzip();
                System.IO.File.Delete(downloadFile);
            }

            // The hash is taken from the downloaded bytes held in memory, so it is the archive's
            // hash, not that of the extracted files.
            if (!CheckFileMD5(www.bytes))
            {
                Debug.Log("MD5 error:{0}" + _info.fileName);
                setOver();
                Updater.It.OnDownloadError(_info, _sessionIndex);
                yield break;
            }

            setOver();
            Updater.It.OnOneDownloadOver(_info, _sessionIndex);
        }

        private string GetDownloadFailedString(string file)
        {
            return "download failed:" + file;
        }

        private bool SaveToFile(WWW www)
        {
            string saveFile = System.IO.Path.Combine(UpdateCfg.It.GetTargetPath(), _info.fileName);

            if (!UpdaterUtil.SaveWWWToFile(www, saveFile))
            {
                return false;
            }
            else
            {
                return true;
            }

        }

        private bool CheckFileMD5(byte[] bytes)
        {
            // Exact string equality, so the hash in DownloadInfo must use the same format and
            // letter case as BytesMD5.
            if (_info.hash != UpdaterUtil.BytesMD5(bytes))
            {
                return false;
            }
            else
            {
                return true;
            }

        }
    }
    public class TaskDownload : BaseCoroutineTask
    {
        private DownloadInfo _info;
        private int _sessionIndex;
        public TaskDownload(DownloadInfo info, int sessionIndex)
        {
            _info = info;
            _sessionIndex = sessionIndex; ;
        }

        public override IEnumerator execute()
        {
            GTDebug.Log(Uri.EscapeUriString(UpdateCfg.It.resRoot + _info.fileName) + "   " + _info.fileName);
            WWW www = new WWW(Uri.EscapeUriString(UpdateCfg.It.resRoot + _info.fileName));
            Updater.It.SetDownloadWWW(_sessionIndex, www, _info.nSize);
            while (!www.isDone)
            {
                // {1} comes first, so with _nPatchNum 10 and 4 entries still in _toDownload the
                // message shows "(6/10)".
                CyriZoApp.It.Log(string.Format("正在下载配置文件...({1}/{0})", Updater.It._nPatchNum, Updater.It._nPatchNum - Updater.It._toDownload.Count));
                CyriZoApp.It.SetProgress(www.progress);
                yield return 0;
            }
            yield return www;
            if (!string.IsNullOrEmpty(www.error))
            {
                setOver();
                Debug.Log(www.error);
                Log.Log.AutoUpdate.Print("WWW error:" + www.error);
                Updater.It.OnDownloadError(_info, _sessionIndex);
                yield break;
            }

            // The hash is checked first and || short-circuits, so a file whose hash does not match
            // is never written to disk.
            if (!CheckFileMD5(www.bytes) || !SaveToFile(www))
            {
                setOver();
                Debug.Log("SaveToFile ok" + _info.fileName);
                Updater.It.OnDownloadError(_info, _sessionIndex);
                yield break;
            }

            //一定要yield一次，否则主线程没有time切片，会假死
            yield return null;

            string downloadFile = System.IO.Path.Combine(UpdateCfg.It.GetTargetPath(), _info.fileName);


            if (downloadFile.EndsWith(".zip", StringComparison.OrdinalIgnoreCase))
            {
                Updater.It.OnBeginUnzip();
                // Here the archive stays on disk after extraction, and its hash has already been
                // checked.
                yield return VeldaVel.Res.CoroutineDriver.It.StartCoroutine(UpdaterUtil.UnZipFiles(downloadFile, System.IO.Path.GetDirectoryName(downloadFile)));
                Updater.It.OnEndUnzip();
            }


            setOver();

            Updater.It.OnOneDownloadOver(_info, _sessionIndex);
        }

        private string GetDownloadFailedString(string file)
        {
            return "download failed:" + file;
        }

        private bool SaveToFile(WWW www)
        {
            string saveFile = System.IO.Path.Combine(UpdateCfg.It.GetTargetPath(), _info.fileName);

            if (!UpdaterUtil.SaveWWWToFile(www, saveFile))
            {
                return false;
            }
            else
            {
                return true;
            }

        }

        private bool CheckFileMD5(byte[] bytes)
        {
            return _info.hash == UpdaterUtil.BytesMD5(bytes);
        }
    }
}
