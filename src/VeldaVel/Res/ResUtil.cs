/*
 * Turns resource paths into asset names, full bundle URLs and on-disk bundle file names, and looks
 * up or starts bundle loads through the resource manager. It also reads and writes whole text
 * files, logging I/O errors instead of throwing them. It parses INI-style settings by passing each
 * pair and its section name to a caller's callback. ParseConfigFile reads the file with
 * LoadTextFile, ParseConfigText wraps the text in a UTF-8 memory stream, and ParseConfigStream
 * does the line parsing. oldParseConfigFile reads the file itself but follows the same line rules.
 */
using UnityEngine;
using System.IO;
using VeldaVel.Encrypt;
using System.Text;
using System;
using VeldaVel.AB;
using VeldaVel.Struct;


namespace VeldaVel.Res
{
    public class ResUtil
    {
        /// <summary>
        /// Key text for DecryptRawLoadTextFile; each character is cast to a byte to form the RC4
        /// key.
        /// </summary>
        private const string      PASSWORD = @"RC4_KEY_PLACEHOLDER";

        /// <summary>
        /// baseKey is the current [section] name, or empty before any section; subKey is the text
        /// left of '='; val has surrounding double quotes removed; userData is passed through from
        /// the parser call.
        /// </summary>
        public delegate void ConfigFileEntryParseCallback(string baseKey, string subKey, string val, object userData);

        /// <summary>
        /// Built lazily from PASSWORD on the first decrypt, then reused by every later call.
        /// </summary>
        private static byte[] RC4_KEY;

        AssetBundle bundle;

        public ResUtil()
        {
        }

        /// <summary>
        /// Returns the text after the last '/'. For example, "ui/icons/sword" gives "sword",
        /// "sword" is returned unchanged, "ui/" gives an empty string, and an empty path gives an
        /// empty string. Only '/' counts as a separator.
        /// </summary>
        public static string GetNameFromPath(string path)
        {
            var len = path.Length;
            if (len < 1)
            {
                return string.Empty;
            }

            //从后向前寻找第一个"/"，截断后面的字串
            int pos = len - 1;
            for (; pos >= 0; pos--)
            {
                if (path[pos] == '/')
                {
                    break;
                }
            }
            if (pos < 0)
            {
                return path;
            }

            return path.Substring(pos + 1, len - (pos + 1));
        }


        public static string MakePath(string path)
        {
            return Singleton<ABUrlDB>.It.UrlToFullUrl(path);
        }

        /// <summary>
        /// Unlike MakePath, which maps through the URL table, this appends ".assetbundle" to
        /// ResourcesMgr.GetABFullNameInExternPath.
        /// </summary>
        public static string RealMakePath(string path)
        {
            StringBuilder sb = new StringBuilder(200);
            sb.AppendFormat("{0}.assetbundle", ResourcesMgr.GetABFullNameInExternPath(path));
            return sb.ToString();
        }

        public static string MakeABPath(string path)
        {
            return MakePath(path);
        }
           
        /// <summary>
        /// Gives the on-disk bundle file name, which IsABFileExsit tests with File.Exists.
        /// </summary>
        public static string MakeFilePath(string path)
        {
            StringBuilder sb = new StringBuilder(200);
            sb.AppendFormat("{0}.assetbundle", ResourcesMgr.GetFullNameInExternPath(path));
            return sb.ToString();
        }

        public static bool IsABFileExsit(string path)
        {
            return File.Exists(MakeFilePath(path));
        }

        /// <summary>
        /// The asset name comes from the unconverted path, while the lookup key is the full URL
        /// from MakePath; gives null when nothing matches or the entry is not a BundleRes.
        /// </summary>
        public static BundleRes FindRelativeBundleRes(string path, Type type)
        {
            string name = GetNameFromPath(path);
            path = MakePath(path);
            return ResourcesMgr.It.FindBundleRes(path, name, type) as BundleRes;
        }

        public static UnityEngine.Object GetRelativeBundleRes(string path, Type type)
        {
            string name = GetNameFromPath(path);
            path = MakePath(path);
            BundleRes br = ResourcesMgr.It.FindBundleRes(path, name, type) as BundleRes;
            // Any missing link, whether no entry, no bundle or no asset of that name, yields null
            // instead of throwing.
            if (br == null || br.GetBundle() == null || br.GetBundle().GetAsset_ga(name) == null)
            {
                return null;
            }
            else
            {
                return br.GetBundle().GetAsset_ga(name).GetAsset();
            }
        }

        /// <summary>
        /// The bundle comes from MakePath and the asset name from the last path segment; the loaded
        /// object arrives through notify.
        /// </summary>
        public static void LoadRelativeStreamRes(ResCategory category, string path, ResNotify notify, Type type, eResLifeType life = eResLifeType.lifetype_delay)
        {
            string name = GetNameFromPath(path);
            path = MakePath(path);
            category.LoadStreamingRes(path, name, notify, type, life);
        }

        private static string DecryptRawLoadTextFile(string strPath)
        {
            int i;
            if (RC4_KEY == null)
            {
                RC4_KEY = new byte[PASSWORD.Length];
                for (i = 0; i < PASSWORD.Length; i++)
                {
                    RC4_KEY[i] = (byte)PASSWORD[i];
                }
            }
            RC4 rc4 = new RC4(RC4_KEY);

            FileStream  fsData  = new FileStream(strPath, FileMode.Open);
            BinaryReader   sr   = new BinaryReader(fsData);
            byte[] raw          = sr.ReadBytes((int)fsData.Length);
            // The whole file is read into memory, decrypted in place over its full length, then
            // decoded as UTF-8.
            rc4.Decrypt(raw, raw.Length, 0);
            return  System.Text.Encoding.UTF8.GetString(raw);
        }

        private static string rawLoadTextFile(string strPath)
        {

            StreamReader sr = new StreamReader(strPath);
            string text = sr.ReadToEnd();
            sr.Close();
            return text;
        }

        private static string rawLoadTextFromDataManagerByName(string strPath)
        {
            Debug.Log("log此方法未完整");
            return strPath;
        }

        /// <summary>
        /// An empty path returns an empty string without touching the disk. Any read failure, such
        /// as a missing file, is logged and also gives an empty string, so callers cannot tell it
        /// from an empty file.
        /// </summary>
        public static string LoadTextFile(string strPath)
        {
            if (strPath.Length == 0)
            {
                return string.Empty;
            }
            string str;
            try
            {
                str = rawLoadTextFile(strPath);
            }
            catch (Exception ex)
            {
                Debug.Log(ex);
                str = string.Empty;
            }
            return str;
        }

        public static string LoadTextRes(string path)
        {
            // Resources.Load takes a path under a Resources folder without extension; a missing
            // asset or one that is not a TextAsset gives an empty string.
            TextAsset textAsset = Resources.Load(path) as TextAsset;
            if (textAsset == null)
            {
                return string.Empty;
            }
            else
            {
                return textAsset.text;
            }
        }

        private static void rawWriteTextFile(string path, string content)
        {
            // StreamWriter(path) creates the file or overwrites an existing one, writing UTF-8.
            StreamWriter w = new StreamWriter(path);
            w.Write(content);
            w.Close();
        }



        public static void WriteTextFile(string path, string content)
        {
            // A null or empty path is ignored. Write errors are logged, not rethrown, so the
            // caller gets no sign of failure.
            if (string.IsNullOrEmpty(path))
            {
                return;
            }
            try
            {
                rawWriteTextFile(path, content);
            }
            catch (Exception e)
            {
                Debug.Log(e);
            }
        }


        /// <summary>
        /// Lines are trimmed. Blank lines and lines starting with ';' are skipped. "[name]" sets
        /// the section for the following pairs, while a '[' line without a closing ']' is warned
        /// about and the previous section stays. Returns true once the file is read, even after
        /// warnings.
        /// </summary>
        public static bool oldParseConfigFile(string filePath, ConfigFileEntryParseCallback callback, object userData = null)
        {
            if (callback == null)
            {
                Debug.LogWarning("FileUtils.ParseConfigFile() - no callback given");
                return false;
            }

            //check if file exists because this code runs outside try-catch
            if (!File.Exists(filePath))
            {
                Debug.LogWarning(string.Format("FileUtils.ParseConfigFile() - file {0} does not exist", filePath));
                return false;
            }

            // Counts every line, skipped ones included, so warnings name the line as it stands in
            // the file.
            int lineNumber = 1;
            using (StreamReader reader = File.OpenText(filePath))
            {
                string subGroup = string.Empty;
                while (reader.Peek() != -1)
                {
                    string line = reader.ReadLine().Trim();

                    if (line.Length >= 1 && line[0] != ';')
                    {
                        if (line[0] == '[')
                        {
                            if (line[line.Length - 1] != ']')
                            {
                                Debug.LogWarning(string.Format("FileUtils.ParseConfigFile() - bad key name \"{0}\" on line {1} in file {2}", line, lineNumber, filePath));
                            }
                            else
                            {
                                subGroup = line.Substring(1, line.Length - 2);
                            }
                        }
                        else if (!line.Contains("="))
                        {
                            Debug.LogWarning(string.Format("FileUtils.ParseConfigFile() - bad value pair \"{0}\" on line {1} in file {2}", line, lineNumber, filePath));
                        }
                        else
                        {
                            // Example: inside [video], the line  width = "1280"  yields
                            // callback("video", "width", "1280", userData).
                            string[] tokens = line.Split(new char[] { '=' }, 2);
                            string optionName = tokens[0].Trim();
                            string optionValue = tokens[1].Trim();

                            //strip quotes from value
                            if (optionValue.Length > 1 && optionValue[0] == '\"' && optionValue[optionValue.Length - 1] == '\"')
                            {
                                optionValue = optionValue.Substring(1, optionValue.Length - 2);
                            }

                            callback(subGroup, optionName, optionValue, userData);
                        }
                    }

                    ++lineNumber;
                }
            }
            return true;
        }


        public static bool ParseIniFile(string filePath, ConfigFileEntryParseCallback callback, object userData = null)
        {
            return ParseConfigFile(filePath, callback, userData);
        }


        /// <summary>
        /// Returns false when callback is null, the file is absent, or parsing throws.
        /// </summary>
        public static bool ParseConfigFile(string filePath, ConfigFileEntryParseCallback callback, object userData = null)
        {
            if (callback == null)
            {
                Debug.LogWarning("FileUtils.ParseConfigFile() - no callback given");
                return false;
            }

            //check if file exists because this code runs outside try-catch
            if (!File.Exists(filePath))
            {
                Debug.LogWarning(string.Format("FileUtils.ParseConfigFile() - file {0} does not exist", filePath));
                return false;
            }


            string content;
            try
            {
                // LoadTextFile already turns read errors into an empty string, so an unreadable
                // file parses as empty and returns true; this catch mostly sees exceptions raised
                // while parsing or inside the callback.
                content = LoadTextFile(filePath);
                return ParseConfigText(content, callback, userData);
            }
            catch (Exception ex)
            {
                Debug.LogError(ex);
                return false;
            }
        }

        public static bool ParseConfigText(string content, ConfigFileEntryParseCallback callback, object userData = null)
        {
            if (callback == null)
            {
                Debug.LogWarning("FileUtils.ParseConfigFile() - no callback given");
                return false;
            }

            MemoryStream s = new MemoryStream(Encoding.UTF8.GetBytes(content));
            bool b = ParseConfigStream(s, callback, userData);
            s.Close();
            return b;
        }

        /// <summary>
        /// Uses the same line rules as oldParseConfigFile, except that a line without '=' that
        /// contains "//" is ignored without a warning, and warnings carry no file name. Disposing
        /// the reader also closes s, so callers must not reuse it. Returns true whenever a callback
        /// was given.
        /// </summary>
        public static bool ParseConfigStream(Stream s, ConfigFileEntryParseCallback callback, object userData = null)
        {
            if (callback == null)
            {
                Debug.LogWarning("FileUtils.ParseConfigFile() - no callback given");
                return false;
            }


            int lineNumber = 1;
            using (StreamReader reader = new StreamReader(s))
            {
                string subGroup = string.Empty;
                while (reader.Peek() != -1)
                {
                    string line = reader.ReadLine().Trim();

                    if (line.Length >= 1 && line[0] != ';')
                    {
                        if (line[0] == '[')
                        {
                            if (line[line.Length - 1] != ']')
                            {
                                Debug.LogWarning(string.Format("FileUtils.ParseConfigFile() - bad key name \"{0}\" on line {1}", line, lineNumber));
                            }
                            else
                            {
                                subGroup = line.Substring(1, line.Length - 2);
                            }
                        }
                        else if (!line.Contains("="))
                        {
                            // A line such as "// audio" is taken as a comment and passes quietly.
                            if (line.IndexOf("//") == -1)
                            {
                                Debug.LogWarning(string.Format("FileUtils.ParseConfigFile() - bad value pair \"{0}\" on line {1}", line, lineNumber));
                            }
                        }
                        else
                        {
                            string[] tokens = line.Split(new char[] { '=' }, 2);
                            if (tokens.Length >= 2)
                            {
                                string optionName = tokens[0].Trim();
                                string optionValue = tokens[1].Trim();

                                //strip quotes from value
                                if (optionValue.Length > 1 && optionValue[0] == '\"' && optionValue[optionValue.Length - 1] == '\"')
                                {
                                    // Only a value that both starts and ends with a double quote
                                    // is unwrapped: "\"abc\"" becomes "abc", while "\"abc" stays
                                    // as is.
                                    optionValue = optionValue.Substring(1, optionValue.Length - 2);
                                }

                                callback(subGroup, optionName, optionValue, userData);
                            }
                        }
                    }

                    ++lineNumber;
                }
            }
            return true;
        }


    }
}
