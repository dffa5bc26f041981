/*
 * Static helpers that write downloaded bytes to disk, hash files with MD5, build and move target
 * paths, and unpack zip archives as Unity coroutines. SaveWWWToFile passes its data to
 * SaveBytesToFile, and both report failure by returning false, never by throwing. The unzip
 * methods return IEnumerator, so nothing is extracted until a coroutine runner or caller steps
 * through them. UnZipFiles polls Updater.It.bIsCancel between entries and between chunks, so one
 * shared flag can stop extraction midway. Both unzip methods use IsInsideFolder to skip any entry
 * whose resolved path would fall outside the destination folder.
 */
using VeldaVel.Log;
using VeldaVel.Util;
using ICSharpCode.SharpZipLib.Zip;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using UnityEngine;

namespace VeldaVel.AutoUpdate
{
    /// <summary>
    /// 工具
    /// </summary>
    public class UpdaterUtil
    {
        public static bool SaveWWWToFile(WWW www, string fn)
        {
            try
            {
                return SaveBytesToFile(www.bytes, fn);
            }
            catch (Exception e)
            {
                Debug.LogError(e);
            }
            return false;
        }

        /// <summary>
        /// Creates the parent directory when needed and replaces any existing file. It returns true
        /// only when the whole array was written; on any exception it logs to both logs and returns
        /// false, and an old file deleted before the failure stays deleted.
        /// </summary>
        public static bool SaveBytesToFile(byte[] bytes, string fn)
        {
            string realFileName = fn;
            try
            {
                string dir = Path.GetDirectoryName(realFileName);
                if(!Directory.Exists(dir))
                {
                    Directory.CreateDirectory(dir);
                }

                if (File.Exists(realFileName))
                {
                    File.Delete(realFileName);
                }

                using (FileStream fs = File.Open(realFileName, FileMode.Create))
                {
                    using (BinaryWriter wr = new BinaryWriter(fs))
                    {
                        wr.Write(bytes);
                    }
                }
                Log.Log.AutoUpdate.Print(realFileName + " saved");
            }
            catch(Exception e)
            {
                SystemUtil.LogHandledException(e);
                Log.Log.AutoUpdate.Print(realFileName + " save failed ");
                Log.Log.AutoUpdate.Print("Exception:{0}", e.ToString());
                Debug.Log(realFileName + " save failed ");
                Debug.Log(e);
                return false;
            }
        
            return true;
        }

        /// <summary>
        /// Returns the file's MD5 as 32 lowercase hex characters. It returns an empty string both
        /// for a missing file and after a read error, so callers get the same value for either
        /// case.
        /// </summary>
        public static string FileMD5(string fileName)
        {
            try
            {
                if (!File.Exists(fileName))
                {
                    return string.Empty;
                }

                FileStream file = new FileStream(fileName, FileMode.Open);
                MD5 md5 = new MD5CryptoServiceProvider();
                byte[] msgMd5Arr = md5.ComputeHash(file);

                file.Close();

                return MD5String(msgMd5Arr);
            }
            catch (Exception e)
            {
                SystemUtil.LogHandledException(e);
            }
            return string.Empty;
        }

        /// <summary>
        /// Returns the MD5 of the bytes as 32 lowercase hex characters.
        /// </summary>
        public static string BytesMD5(byte[] bytes)
        {
            return MD5String(new MD5CryptoServiceProvider().ComputeHash(bytes));
        }

        static string MD5String(byte[] msgMd5Arr)
        {
            StringBuilder msgStr = new StringBuilder();
            for (int i = 0; i < msgMd5Arr.Length; i++)
            {
                // "x2" pads every byte to two lowercase digits, for example 10 becomes "0a",
                // which keeps the result exactly 32 characters long.
                msgStr.Append(msgMd5Arr[i].ToString("x2"));
            }
            return msgStr.ToString();
        }

        /// <summary>
        /// Returns its input unchanged.
        /// </summary>
        public static string GetTargetFinalFileName(string file)
        {
            return file;
        }
        
        public static string GetTargetFullPath(string path)
        {
            // Plain concatenation with no separator added: a target path of "C:/game/" and
            // "res/a.bin" give "C:/game/res/a.bin", so one of the two parts must supply the
            // separator.
            return UpdateCfg.It.GetTargetPath() + path;
        }

        /// <summary>
        /// Does nothing when src is missing. An existing dst is deleted first because File.Move
        /// throws when the destination already exists.
        /// </summary>
        public static void RenameFile(string src, string dst)
        {
            if (File.Exists(src))
            {
                if (File.Exists(dst))
                {
                    File.Delete(dst);
                }
                File.Move(src, dst);
            }
        }

        public static void DeleteFile(string path)
        {
            if (File.Exists(path))
            {
                File.Delete(path);
            }
        }



        /// <summary>
        /// Polled by UnZipFiles before each entry and each 4096-byte chunk.
        /// </summary>
        static bool IsAborting() { return Updater.It.bIsCancel; }

        /// <summary>
        /// Both sides are made absolute and given a trailing separator before the prefix test, so
        /// "../" segments are resolved. With folder "dest", "dest/../x" fails and "destx/f" fails
        /// because "dest/" is not its prefix. The comparison is ordinal, so it is case-sensitive.
        /// </summary>
        private static bool IsInsideFolder(string folder, string path)
        {
            string root = Path.GetFullPath(folder + Path.DirectorySeparatorChar);
            if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                root += Path.DirectorySeparatorChar;
            }
            // The appended separator lets a path equal to the folder itself pass, and it makes
            // "dest/ab" compare as "dest/ab/", which cannot match a root of "dest/a/".
            string full = Path.GetFullPath(path) + Path.DirectorySeparatorChar;
            return full.StartsWith(root, StringComparison.Ordinal);
        }
        /// <summary>
        /// Extracts one entry per step: it yields after every entry it processes, while skipped
        /// entries don't yield. On cancel it closes the open writer and both streams and stops,
        /// leaving files already extracted in place.
        /// </summary>
        public static IEnumerator UnZipFiles(string fn, string DestFolder)
        {
            // Both separator styles are normalized, so the joined entry path and the
            // IsInsideFolder check use one separator.
            string fn_dst = DestFolder
                                .Replace('/', Path.DirectorySeparatorChar)
                                .Replace('\\', Path.DirectorySeparatorChar);
            using (FileStream stream = new FileStream(fn,
                                                    FileMode.Open,
                                                    FileAccess.Read,
                                                    FileShare.Read))
            using (ZipInputStream zf = new ZipInputStream(stream))
            {
                ZipEntry entry;
                // GetNextEntry returns null after the last entry, which ends the loop.
                while ((entry = zf.GetNextEntry()) != null)
                {
                    // Checked before each entry, so a cancel takes effect at the start of the next
                    // step.
                    if (IsAborting())
                    {
                        zf.Close();
                        stream.Close();
                        yield break;
                    }

                    // fn_nxt : file path for next unzipping entry
                    string fn_nxt = string.Concat(fn_dst,
                                                Path.DirectorySeparatorChar,
                                                entry.Name
                                                    .Replace('/',
                                                            Path.DirectorySeparatorChar)
                                                    .Replace('\\',
                                                            Path.DirectorySeparatorChar));

                    // Skips entries that would escape the destination, for example a name such as
                    // "../x".
                    if (!IsInsideFolder(fn_dst, fn_nxt))
                    {
                        continue;
                    }

                    // Creates the Directory if it does not exist
                    Directory.CreateDirectory( Path.GetDirectoryName(fn_nxt) );

                    // A directory entry such as "sub/" gets its folder from the CreateDirectory
                    // call above and writes no file.
                    if (entry.IsFile)
                    {
                        using (BinaryWriter writer = new BinaryWriter(
                            new FileStream(fn_nxt, FileMode.Create)))
                        {
                            int readcount = 4096;
                            byte[] data = new byte[4096];

                            while (true)
                            {
                                // Checking inside the copy loop lets a large entry be cancelled
                                // within a single step.
                                if (IsAborting())
                                {
                                    writer.Close();
                                    zf.Close();
                                    stream.Close();
                                    yield break;
                                }

                                // Read returns 0 at the end of the current entry, not the end of
                                // the archive.
                                readcount = zf.Read(data, 0, data.Length);
                                if (readcount > 0)
                                {
                                    // Write readcount bytes to output
                                    writer.Write(data, 0, readcount);
                                }
                                else
                                {
                                    // no more data for this entry
                                    break;
                                }
                            }
                        }
                    }
                    yield return null;
                }

                zf.Close();
                stream.Close();
            }
        }

        /// <summary>
        /// Has no cancel check and yields only once, before opening the archive, so the whole
        /// archive is extracted in the step after the first. Each entry's folder is made (when
        /// missing) under fileDir and the file written into it.
        /// </summary>
        static public IEnumerator UnZipFiles_new(string targetpath, string fileDir)
        {
            string rootDir = " ";                          //文件夹中文件的根目录，即压缩包的文件夹名
            string path = fileDir;
            yield return null;
            using (ZipInputStream zipInputSteam = new ZipInputStream(File.OpenRead(targetpath.Trim())))             //打开压缩包
            {
                ZipEntry entry;
                while ((entry = zipInputSteam.GetNextEntry()) != null)    //循环压缩包文件目录
                {
                    string entryPath = string.Concat(fileDir,
                                                Path.DirectorySeparatorChar,
                                                entry.Name
                                                    .Replace('/', Path.DirectorySeparatorChar)
                                                    .Replace('\\', Path.DirectorySeparatorChar));
                    if (!IsInsideFolder(fileDir, entryPath))
                    {
                        continue;
                    }
                    // rootDir keeps the entry's directory up to and including the first backslash,
                    // for example "a\\b" becomes "a\\". A directory with no backslash stays as it
                    // is.
                    rootDir = Path.GetDirectoryName(entry.Name);  //得到文件目录名
                    if (rootDir.IndexOf("\\") >= 0)
                    {
                        rootDir = rootDir.Substring(0, rootDir.IndexOf("\\") + 1);
                    }

                    //得到目录名和文件名
                    string dir = Path.GetDirectoryName(entry.Name);
                    string fileName = Path.GetFileName(entry.Name);
                    //创建目录
                    if (dir != " ")
                    {
                        path = Path.Combine(fileDir, dir);
                        Directory.CreateDirectory(path);
                    }
                    else if (dir == " " && fileName != " ")
                    {
                        path = fileDir;
                    }
                    else if (dir != " " && fileName != " " && dir.IndexOf("\\") > 0)
                    {
                        path = Path.Combine(fileDir, dir);
                    }

                    // For an entry "a/x.txt", dir is "a" and rootDir is also "a", so path is
                    // fileDir/a.
                    if (dir == rootDir)
                    {
                        path = Path.Combine(fileDir, rootDir);
                    }

                    // Directory entries such as "sub/" have an empty file name and are skipped
                    // here.
                    if (fileName != String.Empty)
                    {
                        using (FileStream streamWriter = File.Create(Path.Combine(path, fileName))) //创建文件                       
                        {
                            int size = 2048;
                            byte[] data = new byte[2048];
                            while (true)
                            {
                                // Copies in 2048-byte chunks until Read returns 0 at the end of the
                                // entry.
                                size = zipInputSteam.Read(data, 0, data.Length);
                                if (size > 0)
                                {
                                    streamWriter.Write(data, 0, size);
                                }
                                else
                                {
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            GC.Collect();
        }
    }
}
