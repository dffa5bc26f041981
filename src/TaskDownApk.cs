/*
 * Checks whether a newer Android package is published and installs it, otherwise moves on to the
 * resource check. It reads version.ini from the apk folder under updateRoot and compares that
 * number with Application.version. If the remote number is higher, it downloads the package,
 * writes it under the target path and hands that file to the Android installer.
 */
using UnityEngine;
using System.Collections;
public class TaskDownApk
{
    /// <summary>
    /// Folder under updateRoot that holds both version.ini and the package; it is joined by plain
    /// concatenation, so it keeps its trailing slash.
    /// </summary>
    public string apkFile = "apk/";
    public TaskDownApk()
    {

    }

    public IEnumerator DownApk()
    {
        float fTimeout = 5;
        WWW www = new WWW(VeldaVel.AutoUpdate.UpdateCfg.It.updateRoot + apkFile + "version.ini");
        yield return www;
        if (www.error != null)
        {
            Debug.Log(www.error);
            CyriZoApp.It.SetDownTable(); // the resource check still runs
            yield break; // terminate the task
        }
        // Both sides are compared as floats parsed with the invariant culture, so "1.2" beats
        // "1.1", but "1.10" parses as 1.1 and ranks below "1.9".
        float remoteVersion = float.Parse(System.Text.Encoding.Default.GetString(www.bytes), System.Globalization.CultureInfo.InvariantCulture);
        float localVerion = float.Parse(Application.version, System.Globalization.CultureInfo.InvariantCulture);
        Debug.Log(remoteVersion + " " + localVerion);
        string path = VeldaVel.AutoUpdate.UpdateCfg.It.GetTargetPath() + "mochong.apk";

        if (remoteVersion > localVerion)
        {
            string apkPathUrl = VeldaVel.AutoUpdate.UpdateCfg.It.updateRoot + apkFile + "mochong.apk";
            WWW wwwDown = new WWW(apkPathUrl);
            CyriZoApp.It.wwwDone = wwwDown;
            yield return wwwDown;
            if (wwwDown.error != null)
            {
                Debug.Log(wwwDown.error);
                yield break; // terminate the task
            }
            Debug.Log("down ok...");
            using (System.IO.FileStream fs = new System.IO.FileStream(path, System.IO.FileMode.Create, System.IO.FileAccess.Write))
            {
                fs.Write(wwwDown.bytes, 0, wwwDown.bytes.Length);
                fs.Flush();
                fs.Close();
            }
            Debug.Log("write ok...");
            UnityAndroidUtils.installApk(path);
        }
        else
        {
            // No newer package, so a package left at this path by an earlier update is removed;
            // File.Delete does not throw when the file is absent.
            System.IO.File.Delete(path);
            CyriZoApp.It.SetDownTable();
        }
    }
}
