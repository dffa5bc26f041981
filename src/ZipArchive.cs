/*
 * Decompresses gzip data with SharpZipLib, and adds a base class with a library-name constant and
 * a null-pointer test. UnGZipDecompress reads the decompressed stream into memory in 4 KB chunks
 * and returns the whole result as one array.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using ICSharpCode.SharpZipLib.Core;
using ICSharpCode.SharpZipLib.Zip;
using ICSharpCode.SharpZipLib.BZip2;
using ICSharpCode.SharpZipLib.GZip;
using ICSharpCode.SharpZipLib.Tar;

public class InterfaceBridge
{
    public const string LIBNAME = "sqlite_unity_plugin";
    
    internal static bool IsNullPtr(IntPtr ptr)
    {
            return ptr == IntPtr.Zero;
    }
}

/// <summary>
/// 压缩库
/// </summary>
public class ZipArchive : InterfaceBridge
{
    public static byte[] UnGZipDecompress(Stream bytesToDecompress)
    {
        byte[] outDatascache = new byte[4096];
        GZipInputStream gzipinputstream = new GZipInputStream(bytesToDecompress);

        MemoryStream outData = new MemoryStream();
        int outDatasize;
        try
        {
            while (true)
            {
                outDatasize = gzipinputstream.Read(outDatascache, 0, outDatascache.Length);
                if (outDatasize > 0)
                    outData.Write(outDatascache, 0, outDatasize);
                else
                    break;
                // Output above 10 MB (10485760 bytes) is dropped and an empty array is returned,
                // so an empty result can mean either no data or too much. The gzip stream is still
                // closed by the finally block.
                if (outData.Length > 10 * 1024 * 1024)
                {
                    UnityEngine.Debug.LogError("读取数据超过10m 放弃读取");
                    outData.Close();
                    return new byte[0];
                }

            }
        }
        finally
        {
            gzipinputstream.Close();
        }
        byte[] _data =  outData.ToArray();
        outData.Close();
        return _data;
    }


    public static byte[] MakeMD5(byte[] source)
    {
        return source;
    }
}
