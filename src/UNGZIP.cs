/*
 * Extracts a zip archive into a directory using worker threads and reports progress to a callback
 * on Unity's main thread. StartUNZIP creates a host object and calls UnZIP. UnZIP checks the
 * paths, counts the entries and starts at most one thread per core, up to 8, and never more
 * threads than entries. Each thread reads the whole archive and claims entries through the shared
 * loadfileCount under lock(this). It buffers the file data, writes it in batches and raises
 * loadendCount. Update turns loadendCount into progress out of 10000 and switches to the error
 * state when isError is set. Once every thread has stopped, it destroys the host object.
 */
using UnityEngine;
using System.Collections;
using System.IO;
using ICSharpCode.SharpZipLib.Zip;
using System;
using System.Threading;
using System.Collections.Generic;
using System.Diagnostics;

public class UNGZIP : MonoBehaviour {

    /// <summary>
    /// The callback receives the error text, empty when there is none, and a progress value from 0
    /// to 10000, where 10000 means every entry is finished.
    /// </summary>
    public delegate void UnzipCallback(string errorInfo, int progress = 0);

    UnzipCallback currentUnzipCallback;
    bool start;
    string zipFilePath;
    string errorInfo;
    string unZipDir;
    /// <summary>
    /// Progress scaled to 0–10000, recomputed by Update each frame from loadendCount and
    /// allFileCount.
    /// </summary>
    int currentProgress;
    /// <summary>
    /// 读取完毕的次数
    /// </summary>
    int loadendCount;

    /// <summary>
    /// 线程个数
    /// </summary>
    int processorCount;

    /// <summary>
    /// 加载文件数
    /// </summary>
    int loadfileCount;

    /// <summary>
    /// 总文件数
    /// </summary>
    int allFileCount;

    /// <summary>
    /// Set by any worker that fails and by OnDestroy. Workers check it before each entry, and
    /// Update turns it into the error state.
    /// </summary>
    bool isError ;

    /// <summary>
    /// 线程数组
    /// </summary>
    Thread[] threads;

    /// <summary>
    /// 线程释放
    /// </summary>
    enum UNZIPTYPE
    {
        nostart,
        unziping,
        unziped,
        error,
        /// <summary>
        /// In release, the object waits for every worker to end before it is destroyed; error
        /// passes into release after one callback.
        /// </summary>
        release
    }

    /// <summary>
    /// Written by Update and UnZIP on the main thread, and also by workers inside lock(this) when
    /// they fail.
    /// </summary>
    UNZIPTYPE curUNZIPTYPE;

    /// <summary>
    /// Times the run from UnZIP's start until progress reaches 10000, when Update logs the elapsed
    /// time.
    /// </summary>
    Stopwatch sw = new Stopwatch();

    /// <summary>
    /// 静态调用
    /// </summary>
    /// <param name="_callback"></param>
    /// <param name="_path"></param>
    /// <param name="_unZipDir"></param>
    public static void StartUNZIP(UnzipCallback _callback, string _path = null, string _unZipDir = null)
    {
        // Each call makes its own host object, so separate extractions keep separate state and
        // threads.
        GameObject obj = new GameObject("UNGZIP");
        UNGZIP un = obj.AddComponent<UNGZIP>();
        un.UnZIP(_callback, _path, _unZipDir);
    }

    void Update()
    {
        // Release is never overwritten. If it were, a lingering isError would send release back to
        // error every frame, and the callback would fire again each time.
        if (isError && curUNZIPTYPE != UNZIPTYPE.release)
        {
            curUNZIPTYPE = UNZIPTYPE.error;
        }  
        switch (curUNZIPTYPE)
        {
            case UNZIPTYPE.nostart:
                break;
            case UNZIPTYPE.unziping:
                // Guards the division below; UnZIP moves an empty archive straight to release.
                if (allFileCount == 0)
                {
                    return;
                }

                // For example, 37 of 120 entries written gives (int)(10000 * 37 / 120) = 3083; the
                // value reaches 10000 when loadendCount equals allFileCount.
                currentProgress = (int)(10000.0f * loadendCount / allFileCount);
                if (currentProgress == 10000)
                {
                    curUNZIPTYPE = UNZIPTYPE.release;
                    sw.Stop();
                    UnityEngine.Debug.Log("加载消耗时间:" + sw.Elapsed);
                }
                // Fires every frame while extraction runs, including the frame that reaches 10000.
                currentUnzipCallback(errorInfo, currentProgress);
                break;
            case UNZIPTYPE.error:
                curUNZIPTYPE = UNZIPTYPE.release;
                // Reports the error once, with the last progress value, before moving to release.
                currentUnzipCallback(errorInfo, currentProgress);
                break;
            case UNZIPTYPE.release:
                // Destruction waits until no worker is alive, so the component outlives every
                // thread that reads its fields.
                if (isThreadsEnd())
                {
                    threads = null;
                    UnityEngine.Debug.Log("线程释放完毕");
                    Destroy(gameObject);
                }
                break;
        }
    }

    /// <summary>
    /// Returns true when threads is null or every non-null slot has stopped. Slots stay null when
    /// fewer threads than processorCount were created.
    /// </summary>
    public bool isThreadsEnd()
    {
        bool releaseTheadEnd = true;
        if (threads != null )
        {
            foreach (Thread thead in threads)
            {
                if (thead != null && thead.IsAlive)
                {
                    releaseTheadEnd = false;
                    break;
                }
            }
        }
        return releaseTheadEnd;
    }

    /// <summary>
    /// 强制跳出
    /// </summary>
    void OnDestroy()
    {
        // If the host is destroyed early, running workers stop before their next entry instead of
        // continuing unobserved.
        isError = true;
    }
    /// <summary>
    /// 多线程版加载
    /// </summary>
    /// <param name="_callback"></param>
    /// <param name="_path"></param>
    /// <param name="_unZipDir"></param>
    public void UnZIP(UnzipCallback _callback, string _path = null, string _unZipDir = null)
    {
        currentUnzipCallback = _callback;
        loadfileCount = 0;
        allFileCount = 0;
        loadendCount = 0;
        currentProgress = 0;
        if (string.IsNullOrEmpty(_path))
        {
            zipFilePath = "Assets/StreamingAssets/res.zip";
        }
        else
        {
            zipFilePath = _path;
        }

        unZipDir = _unZipDir;
        errorInfo = string.Empty;
        if (zipFilePath == string.Empty)
        {
            errorInfo = "压缩文件不能为空！:" + zipFilePath;
            currentUnzipCallback(errorInfo);
            Destroy(gameObject);
            return;
        }
        // When the archive is missing, the callback gets only the message with progress 0, and the
        // host object is destroyed without reaching Update's states.
        if (File.Exists(zipFilePath) == false)
        {
            errorInfo = "压缩文件不存在！:" + zipFilePath;
            currentUnzipCallback(errorInfo);
            Destroy(gameObject);
            return;

        }
        if (string.IsNullOrEmpty(unZipDir))
        {
            // By default the files go into the archive's own folder, e.g. "C:/data/res.zip" gives
            // "C:/data/".
            unZipDir = zipFilePath.Replace(Path.GetFileName(zipFilePath), string.Empty);
        }
        // A trailing separator is needed because entry names are appended directly: "out" +
        // "a/b.txt" would otherwise give "outa/b.txt".
        if (!unZipDir.EndsWith("/") && !unZipDir.EndsWith("\\"))
        {
            unZipDir += Path.DirectorySeparatorChar;
        }
        if (Directory.Exists(unZipDir) == false)
        {
            Directory.CreateDirectory(unZipDir);
        }

        UnityEngine.Debug.Log("开始加载:");
        curUNZIPTYPE = UNZIPTYPE.unziping;
        sw.Start();
        start = true;
        processorCount = SystemInfo.processorCount;//线程数
        if (processorCount > 8)//先限制线程不能超过8个
        {
            processorCount = 8;
        }
        // This first pass only counts entries, so progress has a denominator before any worker
        // starts.
        using (FileStream fileStreamIn = File.OpenRead(zipFilePath))
        {
            using (ZipInputStream zipInStream = new ZipInputStream(fileStreamIn))
            {
                ZipEntry entry;
                while ((entry = zipInStream.GetNextEntry()) != null)
                {
                    allFileCount++;
                }
            }
        }
        UnityEngine.Debug.Log("SystemInfo.processorCount = " + processorCount + " allFileCount:" + allFileCount);
        // An empty archive reports 10000 at once and goes to release. With threads still null, the
        // next Update destroys the object.
        if (allFileCount == 0)
        {
            currentUnzipCallback(string.Empty, 10000);
            curUNZIPTYPE = UNZIPTYPE.release;
            return;
        }
        threads = new Thread[processorCount];
        // For example, 4 cores and 2 entries create 2 threads and leave threads[2] and threads[3]
        // null.
        for (int i = 0; i < processorCount && i < allFileCount; i++ )
        {
            // A worker's exception is caught here and stored as errorInfo and isError, which
            // Update then reports on the main thread.
            threads[i] = new System.Threading.Thread(() => { try { UnZipOnThread(); } catch (Exception ex) { lock (this) { errorInfo = ex.Message; isError = true; } } });
            threads[i].Start();
        
        }

       
    }

    /// <summary>
    /// A coroutine form of the worker loop. It claims entries the same way, buffers up to
    /// OneCacheSizeM megabytes before writing and yields a frame when a batch has run longer than
    /// 200 ms, or 1000 ms in the final flush.
    /// </summary>
    IEnumerator MainThreadsUnZIP()
    {
        UnityEngine.Debug.Log("开启加载 " + System.Threading.Thread.CurrentThread.ManagedThreadId);
        yield return null;
        int temploadcount = 0;
        System.Diagnostics.Stopwatch sw = new System.Diagnostics.Stopwatch();
        // This local stopwatch hides the field sw and times only the intervals between yields.
        sw.Start();
        using (FileStream fileStreamIn = File.OpenRead(zipFilePath))
        {
            using (ZipInputStream zipInStream = new ZipInputStream(fileStreamIn))
            {
                ZipEntry theEntry;
                //缓存块大小
                List<CacheFile> cacheFileList = new List<CacheFile>();
                int cacheSize = 0;
                while ((theEntry = zipInStream.GetNextEntry()) != null && isError == false)
                {
                    lock (this)
                    {
                        // Works the same way as the claim rule in UnZipOnThread, sharing
                        // loadfileCount with any running workers.
                        if (temploadcount++ == loadfileCount)
                        {
                            loadfileCount++;
                        }
                        else
                        {
                            continue;
                        }
                    }

                    #region 解压文件

                    // An entry whose resolved path leaves unZipDir, such as one beginning with
                    // "../", stops the run with an error and nothing is written for it.
                    if (IsInsideUnZipDir(unZipDir + theEntry.Name) == false)
                    {
                        UnityEngine.Debug.LogError("解压路径超出目标目录:" + theEntry.Name);
                        lock (this) { errorInfo = "解压路径超出目标目录:" + theEntry.Name; isError = true; curUNZIPTYPE = UNZIPTYPE.error; }
                        yield break;
                    }

                    string directoryName = Path.GetDirectoryName(theEntry.Name);
                    string fileName = Path.GetFileName(theEntry.Name);

                    if (directoryName != string.Empty)
                    {
                        Directory.CreateDirectory(unZipDir + directoryName);
                    }
                    if (directoryName.EndsWith("//") == false)
                    {
                        directoryName = directoryName + "//";
                    }
                    // A name ending in a separator has an empty file name and is counted as done
                    // without a write; its folder was created above.
                    if (fileName != string.Empty)
                    {
                        CacheFile temp_cacheFile = new CacheFile();
                        temp_cacheFile.filePath = unZipDir + theEntry.Name;
                        // The whole entry is held in memory, in an array sized by the stream's
                        // Length for the current entry.
                        temp_cacheFile.data = new byte[zipInStream.Length] ;
                        byte[] data = new byte[4096];//缓存

                        if(zipInStream.Length > int.MaxValue)
                        {
							UnityEngine.Debug.LogError("加载数据大小超过" + int.MaxValue);
                            errorInfo = "加载数据大小超过" + int.MaxValue;
                            curUNZIPTYPE = UNZIPTYPE.error;
                            yield break;
                        }

                        cacheSize += zipInStream.Read(temp_cacheFile.data, 0, (int)zipInStream.Length);

                        cacheFileList.Add(temp_cacheFile);
                        // With the default OneCacheSizeM of 1, the batch is written once the
                        // buffered bytes pass 1048576, that is, after the entry that crosses that
                        // total.
                        if (cacheSize > OneCacheSizeM * 1024 * 1024)
                        {
                            cacheSize = 0;
                            for (int i = 0; i < cacheFileList.Count; i++)
                            {
                                var tempcf = cacheFileList[i];
                                try
                                {
                                    using (FileStream streamWriter = File.Create(tempcf.filePath))
                                    {
                                        streamWriter.Write(tempcf.data, 0, tempcf.data.Length);

                                    }
                                    lock (this)
                                    {
                                        // Counted only after the file is on disk, so progress
                                        // reflects written files rather than claimed ones.
                                        loadendCount++;
                                    }
                                }
                                catch (Exception ex)
                                {
                                    lock (this) { errorInfo = ex.Message; isError = true; curUNZIPTYPE = UNZIPTYPE.error; }
                                    UnityEngine.Debug.LogError(ex.Message);
                                    UnityEngine.Debug.Log("error file name : " + tempcf.filePath);
                                }

                                // Yields a frame when writing has run past 200 ms, so a large
                                // batch is spread over several frames.
                                if (sw.ElapsedMilliseconds > 200)
                                {
                                    sw.Reset();
                                    sw.Start();
                                    yield return null;
                                }
                            }
                            cacheFileList.Clear();

                        }
                    }
                    else
                    {
                        lock (this)
                        {
                            loadendCount++;
                        }
                    }                 
                    #endregion
                   
                }

                // Files still below the batch threshold are written after the last entry.
                if (cacheFileList.Count > 0)
                {
                    for (int i = 0; i < cacheFileList.Count; i++)
                    {
                        var tempcf = cacheFileList[i];
                        using (FileStream streamWriter = File.Create(tempcf.filePath))
                        {
                            streamWriter.Write(tempcf.data, 0, tempcf.data.Length);
                            lock (this)
                            {
                                loadendCount++;
                            }
                            if (sw.ElapsedMilliseconds > 1000)
                            {
                                sw.Reset();
                                sw.Start();
                                yield return null;
                            }
                        }
                    }
                    cacheFileList.Clear();
                }
            }
        }
        yield return null;
       UnityEngine.Debug.Log("加载完毕 " + System.Threading.Thread.CurrentThread.ManagedThreadId);
    }

    /// <summary>
    /// 缓存的文件结构体
    /// </summary>
    struct CacheFile
    {
        public string filePath;
        public byte[] data;
    }

    /// <summary>
    /// 一次缓存大小
    /// </summary>
    public int OneCacheSizeM = 1;

    /// <summary>
    /// 判断路径是否位于解压目录内
    /// </summary>
    private bool IsInsideUnZipDir(string path)
    {
        // Both paths go through GetFullPath, so ".." segments are resolved before the ordinal
        // prefix test. Because unZipDir ends with a separator, a sibling folder such as "C:/outer"
        // does not match the root "C:/out/".
        string root = Path.GetFullPath(unZipDir);
        string full = Path.GetFullPath(path);
        return full.StartsWith(root, StringComparison.Ordinal);
    }

    /// <summary>
    /// The worker body. It opens its own FileStream and ZipInputStream, so no stream is shared
    /// between threads, and it walks every entry but extracts only the ones it claims.
    /// </summary>
    void UnZipOnThread()
    {
        UnityEngine.Debug.Log("开启线程 " + System.Threading.Thread.CurrentThread.ManagedThreadId);
        int temploadcount = 0;
        using (FileStream fileStreamIn = File.OpenRead(zipFilePath))
        {
            using (ZipInputStream zipInStream = new ZipInputStream(fileStreamIn))
            {
                ZipEntry entry;
                //缓存块大小
                List<CacheFile> cacheFileList = new List<CacheFile>();
                int cacheSize = 0;

                // Checked before every entry, so any failure or OnDestroy stops all workers at
                // their next entry.
                while ((entry = zipInStream.GetNextEntry()) != null && isError == false)
                {
                    lock (this)
                    {
                        // A reader takes an entry only when its own entry index equals the shared
                        // loadfileCount, and then advances that count. For example, with
                        // loadfileCount at 5, a reader at index 5 claims that entry and sets the
                        // count to 6, while a reader at index 3 skips. No reader can pass the
                        // count, so each entry goes to a single reader.
                        if (temploadcount++ == loadfileCount)
                        {
                            loadfileCount++;
                        }
                        else
                        {
                            continue;
                        }
                    }

                    #region 解压文件

                    if (IsInsideUnZipDir(unZipDir + entry.Name) == false)
                    {
                        UnityEngine.Debug.LogError("解压路径超出目标目录:" + entry.Name);
                        lock (this) { errorInfo = "解压路径超出目标目录:" + entry.Name; isError = true; curUNZIPTYPE = UNZIPTYPE.error; }
                        // This ends only this thread; the others stop at their next entry because
                        // isError is set.
                        return;
                    }

                    string directoryName = Path.GetDirectoryName(entry.Name);
                    string fileName = Path.GetFileName(entry.Name);

                    if (directoryName != string.Empty)
                    {
                        Directory.CreateDirectory(unZipDir + directoryName);
                    }
                    if (directoryName.EndsWith("//") == false)
                    {
                        directoryName = directoryName + "//";
                    }
                    if (fileName != string.Empty)
                    {
                        CacheFile temp_cacheFile = new CacheFile();
                        temp_cacheFile.filePath = unZipDir + entry.Name;
                        temp_cacheFile.data = new byte[zipInStream.Length];
                        byte[] data = new byte[4096];//缓存

                        if(zipInStream.Length> int.MaxValue)
                        {
							UnityEngine.Debug.LogError("加载数据大小超过" + int.MaxValue);
                            errorInfo = "加载数据大小超过" + int.MaxValue;
                            curUNZIPTYPE = UNZIPTYPE.error;
                            return;
                        }

                         cacheSize += zipInStream.Read(temp_cacheFile.data, 0, (int)zipInStream.Length);

                        cacheFileList.Add(temp_cacheFile);

                        // Worker batches use a fixed 10 MB (10485760 bytes) and do not read
                        // OneCacheSizeM.
                        if (cacheSize > 10 * 1024 * 1024)
                        {
                            cacheSize = 0;
                            for (int i = 0; i < cacheFileList.Count; i++)
                            {
                                var tempcf = cacheFileList[i];
                                try
                                {
                                    using (FileStream streamWriter = File.Create(tempcf.filePath))
                                    {
                                        streamWriter.Write(tempcf.data, 0, tempcf.data.Length);

                                    }
                                    lock (this)
                                    {
                                        loadendCount++;
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // A failed write marks the whole run as failed, but the loop
                                    // still tries the rest of the batch.
                                    lock (this) { errorInfo = ex.Message; isError = true; curUNZIPTYPE = UNZIPTYPE.error; }
                                    UnityEngine.Debug.LogError(ex.Message);
                                    UnityEngine.Debug.Log("error file name : " + tempcf.filePath);
                                }

                            }
                            cacheFileList.Clear();
                        }
                    }
                    else
                    {
                        lock (this)
                        {
                            loadendCount++;
                        }
                    }
                    #endregion

                }
                if (cacheFileList.Count > 0)
                {
                    for (int i = 0; i < cacheFileList.Count; i++)
                    {
                        var tempcf = cacheFileList[i];
                        // No catch here: an exception leaves the method and is recorded by the
                        // lambda in UnZIP as errorInfo and isError.
                        using (FileStream streamWriter = File.Create(tempcf.filePath))
                        {
                            streamWriter.Write(tempcf.data, 0, tempcf.data.Length);
                        }
                        lock (this)
                        {
                            loadendCount++;
                        }
                    }
                    cacheFileList.Clear();
                }
            }
        }
        UnityEngine.Debug.Log("线程关闭 " + System.Threading.Thread.CurrentThread.ManagedThreadId);
    }
}
