/*
 * Gathers general helpers: finding concrete classes by reflection, releasing loaded resources and
 * unused memory, GZip compression with SharpZipLib, and zip extraction either into memory or into
 * a folder. Disk extraction passes every entry through IsInsideFolder, so only entries that
 * resolve under the target folder are written.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;

using UnityEngine;
using ICSharpCode.SharpZipLib.GZip;
using ICSharpCode.SharpZipLib.Zip;
using VeldaVel.Res;

namespace VeldaVel.Util
{        
    public class SystemUtil
    {
        public SystemUtil()
        {

        }
        /// <summary>
        /// Scans the public types of every loaded assembly and keeps non-abstract classes
        /// assignable to T, T itself included when it qualifies.
        /// </summary>
        public static List<Type> GetAllClass<T>() where T : class
        {
            List<Type> classList = new List<Type>();

            foreach( Assembly asm in AppDomain.CurrentDomain.GetAssemblies())
            {
                foreach ( Type type in asm.GetExportedTypes())
                {
                    if(typeof(T).IsAssignableFrom(type) && type.IsClass && !type.IsAbstract)
                    {
                        classList.Add(type);
                    }
                }
            }
            return classList;
        }

        public static void ReleaseAllRes()
        {
            // The manager's references are dropped first so UnloadUnusedAssets sees those assets
            // as unused; its AsyncOperation is not awaited, so unloading may continue after this
            // returns.
            ResourcesMgr.It.ReleaseAll(false);
            Resources.UnloadUnusedAssets();
            GC.Collect();
        }

        public static byte[] GZipCompress(string uncompressedString)
        {
            byte[] uncompressedData = System.Text.Encoding.UTF8.GetBytes(uncompressedString);
            return GZipCompress(uncompressedData);
        }

        public static byte[] GZipCompress(byte[] uncompressedData)
        {
            MemoryStream ms = new MemoryStream();
            Stream gzipStream = new GZipOutputStream(ms);
            gzipStream.Write(uncompressedData, 0, uncompressedData.Length);
            // Closing the gzip stream writes the trailer and closes ms; MemoryStream.ToArray still
            // works on a closed stream, so the full output is read afterwards.
            gzipStream.Close();

            byte[] compressedData = ms.ToArray();
            ms.Flush();
            ms.Close();
            return compressedData;
        }

        public static string GZipDecompress(string compressedString)
        {
            byte[] compressedData = System.Text.Encoding.UTF8.GetBytes(compressedString);
            return GZipDecompress(compressedData);
        }

        public static string GZipDecompress(byte[] compressedData)
        {
            MemoryStream ms = new MemoryStream();
            Stream s = new GZipInputStream(new MemoryStream(compressedData));
            int size = 4096;
            byte[] buffer = new byte[size];

            // Reads 4096-byte blocks until Read returns 0, then decodes the whole as UTF-8 text.
            while (true)
            {
                size = s.Read(buffer, 0, buffer.Length);
                if (size > 0)
                    ms.Write(buffer, 0, size);
                else
                    break;
            }
            s.Flush();
            s.Close();
            return Encoding.UTF8.GetString(ms.ToArray());
        }

        /// <summary>
        /// Each file entry starts a new MemoryStream, so only the last file in the archive is
        /// returned; directory entries are skipped and an archive with no files gives null.
        /// </summary>
        public static byte[] UnzipFileStream(byte[] bytes)
        {
            MemoryStream	data	= null;

            using (var stream = new MemoryStream(bytes))
            using (var zipInputStream = new ZipInputStream(stream))
            {
                ZipEntry zipEntry;
                while ((zipEntry = zipInputStream.GetNextEntry()) != null)
                { 
                    if (zipEntry.IsFile)
                    {
                        data			        = new MemoryStream();
                        var binaryWriter        = new BinaryWriter(data);
                        int size                = 4096;
                        var buffer              = new byte[4096];
                        while ((size            = zipInputStream.Read(buffer, 0, buffer.Length)) > 0)
                        {
                            binaryWriter.Write(buffer, 0, size);
                        }
                        // Closing the writer also closes data; ToArray below still returns its
                        // bytes.
                        binaryWriter.Close();
                        binaryWriter            = null;
                    }
                }

                zipInputStream.Close();
                stream.Close();
            }

            if (null == data)
                return null;

            return  data.ToArray();
        }

        /// <summary>
        /// Extracts into fileDir and always returns null; a failure is rethrown after the finally
        /// block has run the collector. Example: entry "cfg/a.txt" with fileDir "out" creates out/cfg
        /// when it is missing and writes out/cfg/a.txt.
        /// </summary>
        public static byte[] UnzipFileStream(string targetpath, string fileDir)
        {
            bool FileExsit    = true;
            string rootDir    = " ";
            var path          = fileDir;

            try
            {
                using (var inputStream = new ZipInputStream(File.OpenRead(targetpath.Trim())))
                {
                    ZipEntry theEntry;
                    while ((theEntry = inputStream.GetNextEntry()) != null)
                    {
                        // Entries resolving outside fileDir, such as "../x.txt", are skipped
                        // before any folder or file is created.
                        if (!IsInsideFolder(fileDir, theEntry.Name))
                        {
                            continue;
                        }

                        // rootDir keeps the directory part up to and including its first
                        // backslash; when the entry's directory equals it, the file goes into
                        // fileDir/rootDir.
                        rootDir=Path.GetDirectoryName(theEntry.Name);
                        if (rootDir.IndexOf("\\")>=0)
                        {
                            rootDir=rootDir.Substring(0,rootDir.IndexOf("\\")+1);
                        }

                        var directoryName = Path.GetDirectoryName(theEntry.Name);//目录名
                        var fileName = Path.GetFileName(theEntry.Name);//文件名

                        if (directoryName!= " ")
                        {
                            path = Path.Combine(fileDir, directoryName);
                            Directory.CreateDirectory(path);
                        }

                        else if (directoryName== " "&&fileName!= " ")
                        {
                            path = fileDir;
                        }

                        else if (directoryName!= " "&&fileName!= " "&&directoryName.IndexOf("\\")>0)
                        {
                            path = Path.Combine(fileDir, directoryName);
                        }

                        if (directoryName == rootDir)
                        {
                            path = Path.Combine(fileDir, rootDir);
                        }

                        // Directory entries have an empty file name and only create folders; file
                        // entries are copied in 2048-byte blocks, overwriting any existing file.
                        if (fileName!= string.Empty)
                        {
                            using (FileStream streamWriter = File.Create(Path.Combine(path, fileName)))
                            {
                                int size = 2048;
                                var data = new byte[2048];
                                while (true)
                                {
                                    size = inputStream.Read(data, 0, data.Length);
                                    if (size > 0)  streamWriter.Write(data, 0, size);
                                   else break;
                                }
                            }
                        }
                    }
                    if(theEntry != null)
                    theEntry = null;
                }
            }
            catch(Exception ex)
            {
                FileExsit = false;
                throw ex;
            }
            finally
            {
                GC.Collect();
                GC.Collect(1);
            }

            return null;
        }


        private static bool IsInsideFolder(string fileDir, string entryName)
        {
            // The trailing separator keeps a sibling such as "out2" from matching "out"; the
            // prefix test ignores case.
            string basePath = Path.GetFullPath(fileDir + "/");
            string fullPath = Path.GetFullPath(fileDir + "/" + entryName);
            return fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
        }

        public static void FreeAllMemory() { 
            ResourcesMgr.It.ReleaseAll(false);
            UnloadUnusedMemory();
        }
        /// <summary>
        /// As a coroutine, waits 0.2 seconds of scaled time between releasing the manager's
        /// resources and unloading unused assets.
        /// </summary>
        static private IEnumerator FreeAllCoroutine()
        {
            ResourcesMgr.It.ReleaseAll(false);
            yield return new WaitForSeconds(0.2f);
            UnloadUnusedMemory();
        }
        static public void UnloadUnusedMemory() {
            Resources.UnloadUnusedAssets();
            System.GC.Collect();
        }
        /// <summary>
        /// Unlike FreeAllMemory, this releases nothing in the resource manager first, so only
        /// assets already unreferenced are unloaded.
        /// </summary>
        public static void TryFreeUnusedABs() {
            UnloadUnusedMemory();
        }

        public static void LogHandledException(Exception e) {
        }

    }
}
