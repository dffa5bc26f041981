using System.IO;
using UnityEngine;
using VeldaVel.Struct;

namespace VeldaVel.AutoUpdate
{
	// The updater's settings: the server roots from the client settings file, the local versions and
	// the folder that the downloads go to.
	public class UpdateCfg : Singleton<UpdateCfg>
	{
		public const string SETTINGS_FILE = "client.ini";

		// The name of the asset bundles' folder.
		public static string AbName = "assetbundles";
		// The key of the hidden tables: it holds no key, as nothing here decodes them (DESIGN.md).
		public static string tableKey = string.Empty;

		public string AccountHost = string.Empty;
		// The real-time PVP room (KCP over UDP) and this player's conversation in it.
		public string pvpHost = "127.0.0.1";
		public ushort pvpPort = 12777;
		public uint pvpConv = 90000;
		public string updateRoot = string.Empty;
		public string resRoot = string.Empty;
		public string resRoot_NotPlatformName = string.Empty;
		public string strApkVersion = string.Empty;
		// The name of the remote file list (one "md5,path" a line).
		public string md5PatchIniFile = "files.ini";
		public Version apkLocalVersion = new Version();
		public Version dataLocalVersion = new Version();

		// Where the downloaded scripts and tables live (the scripts' zip unpacks its "lua/" here).
		public string resLuaPath { get { return GetTargetPath() + "lua/"; } }

		// The keys of the hidden scripts, maps, guides, skills and tables: they hold no key, as
		// nothing here decodes them (DESIGN.md).
		public string LuaKey { get { return string.Empty; } }
		public string MapKey { get { return string.Empty; } }
		public string GuideKey { get { return string.Empty; } }
		public string SkillKey { get { return string.Empty; } }
		public string TableKey { get { return tableKey; } }

		// Reads the server roots from the client settings file in the streaming assets.
		public void Init()
		{
			SimpleIniFile ini = new SimpleIniFile();
			ini.Load(Path.Combine(Application.streamingAssetsPath, SETTINGS_FILE));

			updateRoot = ini.GetString("updateRoot", "http://127.0.0.1:8080/");
			resRoot_NotPlatformName = ini.GetString("resRoot", updateRoot);
			resRoot = resRoot_NotPlatformName + GetPlatformName() + "/";
			AccountHost = ini.GetString("AccountHost", updateRoot);
			pvpHost = ini.GetString("pvpHost", pvpHost);
			pvpPort = ushort.Parse(ini.GetString("pvpPort", pvpPort.ToString()));
			pvpConv = uint.Parse(ini.GetString("pvpConv", pvpConv.ToString()));
			strApkVersion = Application.version;
			apkLocalVersion.LoadFromString(strApkVersion);
			InitTargetPath();
		}

		public string InitTargetPath()
		{
			string path = GetTargetPath();
			Directory.CreateDirectory(path);
			return path;
		}

		// The streaming assets as a WWW url.
		public string GetWWWplatformPath()
		{
			return "file://" + Application.streamingAssetsPath + "/";
		}

		// The folder of the downloaded files; it ends in a separator.
		public string GetTargetPath()
		{
			return Application.persistentDataPath + "/" + GetPlatformName() + "/";
		}

		public static string GetPlatformName()
		{
			switch (Application.platform)
			{
				case RuntimePlatform.Android: return "Android";
				case RuntimePlatform.IPhonePlayer: return "iOS";
				default: return "Windows";
			}
		}
	}
}
