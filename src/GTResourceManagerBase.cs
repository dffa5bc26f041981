/*
 * Finds the app's writable data folder, reads and writes text files in it, extracts bundled assets
 * from the Android package into it, and maps runtime platforms to asset bundle folder names.
 * ExtractFilesFromAPK turns the streaming assets URL into the package file path, then copies every
 * file entry under assets/, except those under assets/bin/, to the same relative path under
 * GetExtPath(). ReadFile and WriteFile join GetExtPath() with the given name and log failures
 * instead of throwing.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Runtime.CompilerServices;
using UnityEngine;
using Ionic.Zip;

public class GTResourceManagerBase
{
    class ZipFileData
    {
        public int filenum;
        public int filepos;
        public string filename;
    }

    /// <summary>
    /// Gives the full form of persistentDataPath, or dataPath plus "/StreamingAssets" with an error
    /// log when persistentDataPath is null or empty.
    /// </summary>
    public static string GetExtPath()
    {
        var extPath = string.Empty;

        //先判断外部存储是否可用
        extPath = Application.persistentDataPath;
        if (!string.IsNullOrEmpty(extPath))
        {
            extPath = new DirectoryInfo(extPath).FullName; //格式化路径名，因为下面需要判断路径是否存在
        }
        else
        {
            extPath = Application.dataPath + "/StreamingAssets";
            GTDebug.LogError(string.Format("GetExtPath()={0}", extPath));
        }
        return extPath;
    }

    public static IEnumerator ExtractFilesFromAPK()
    {
        var path = Application.streamingAssetsPath;
        var output_dir = GetExtPath();
        path = path.Substring("jar:file://".Length, path.Length - "jar:file://".Length);
        var apk = path.Substring(0, path.Length - "!/assets".Length);
        using (ZipFile zip = ZipFile.Read(apk))
        {
            foreach (ZipEntry entry in zip.Entries)
            {
                string name= entry.FileName;
                if (!entry.IsDirectory)
                {
                    if ((name.StartsWith("assets/") && !name.StartsWith("assets/bin/")))
                    {
                         // The leading slash is kept, so "assets/a/b.txt" is written to output_dir
                         // + "/a/b.txt".
                         string output = string.Format("{0}{1}", output_dir, name.Substring("assets".Length, name.Length - "assets".Length));
                         FileInfo fi = new FileInfo(output);
                         if (!fi.Directory.Exists)
                            fi.Directory.Create();

                         using (FileStream fs = fi.Create())
                         {
                             entry.Extract(fs);
                         }
                    }
               }
            }
        }
       // All extraction runs synchronously before this single yield.
       yield return 0.1f;
    }

    public static string GetDataPath()
    {
        return Application.streamingAssetsPath;
    }

    /// <summary>
    /// 查询平台对应的文件夹名，以读取资源包AB文件，需要独立打包
    /// </summary>
    public static string GetPlatformFolderForAssetBundles(RuntimePlatform platform)
    { 
        switch (platform)
        {
            case RuntimePlatform.Android:
                return "Android";
            case RuntimePlatform.IPhonePlayer:
                return "iOS";
            case RuntimePlatform.OSXWebPlayer:
            case RuntimePlatform.WindowsWebPlayer:
                return "WebPlayer";
            case RuntimePlatform.WindowsPlayer:
                return "Windows";
            case RuntimePlatform.OSXPlayer:
                return "OSX";
            // Both editors resolve to the Android folder; unlisted platforms get null.
            case RuntimePlatform.OSXEditor:
            case RuntimePlatform.WindowsEditor:
                return "Android";
            default:
                return null;
        }
    }

    public static string ReadFile(string fileName)
    {
        // Stays null when reading fails, so callers must check for null.
        string data = null;
        try
        {
            data = File.ReadAllText(GetExtPath() + "/" + fileName);
        }
        catch 
        {
            GTDebug.LogError(GetExtPath() + "/" + fileName + "file not found");
        }
        return data;
    }

    public static void WriteFile(string fileName, string data)
    {
        try
        {
            File.WriteAllText(GetExtPath() + "/" + fileName, data, Encoding.UTF8);
        }
        catch (System.Exception e)
        {
            GTDebug.LogError(GetExtPath() + "/" + fileName + " write failed: " + e.Message);
        }
    }
}
