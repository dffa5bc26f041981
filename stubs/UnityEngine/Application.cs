// Stand-in for the Unity engine API: Application, whose folders the host sets.
using System.IO;

namespace UnityEngine
{
    public enum RuntimePlatform { OSXEditor = 0, OSXPlayer = 1, WindowsPlayer = 2, OSXWebPlayer = 3, WindowsWebPlayer = 5, WindowsEditor = 7, IPhonePlayer = 8, Android = 11, LinuxPlayer = 13 }

    public static class Application
    {
        static string persistent;

        // The project's data folder (the Unity Assets folder); set by the host.
        public static string dataPath { get; set; } = Directory.GetCurrentDirectory();
        public static string streamingAssetsPath { get; set; } = Path.Combine(Directory.GetCurrentDirectory(), "StreamingAssets");
        public static string persistentDataPath
        {
            get { return persistent; }
            set { persistent = value; Directory.CreateDirectory(value); }
        }
        public static string temporaryCachePath { get { return Path.Combine(persistentDataPath, "cache"); } }
        /// <summary>
        /// Settable here and defaults to Android, whereas Unity's platform is read-only.
        /// </summary>
        public static RuntimePlatform platform { get; set; } = RuntimePlatform.Android;
        /// <summary>
        /// Always false in this stub, unlike Unity, which gives true in the Editor.
        /// </summary>
        public static bool isEditor { get { return false; } }
        public static bool isPlaying { get { return !PlayerLoop.quitRequested; } }
        public static string version { get; set; } = "1.0";
        public static int targetFrameRate { get; set; } = 30;
        public static bool runInBackground { get; set; }

        static Application() { persistentDataPath = Path.Combine(Path.GetTempPath(), "game-persistent"); }

        public static void Quit() { PlayerLoop.Quit(); }
    }
}
