// The host: plays the Unity engine for the game. It sets the engine's folders from the repository
// layout (or --data/--persistent), creates the game's root component (CyriZoApp), then runs frames
// until the game quits or --frames N is reached.
using System;
using System.IO;
using System.Threading;
using UnityEngine;

namespace Player
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int frames = -1;
            string data = null, persistent = null;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--frames": frames = int.Parse(args[i + 1]); break;
                    case "--data": data = args[i + 1]; break;
                    case "--persistent": persistent = args[i + 1]; break;
                    default: Console.Error.WriteLine("usage: Player [--frames N] [--data DIR] [--persistent DIR]"); return 2;
                }
            }
            SetFolders(data ?? FindSrc(), persistent);
            new GameObject("CyriZoApp").AddComponent<CyriZoApp>();
            Run(frames);
            return 0;
        }

        // The data folder is the project's src/ (the Unity Assets folder).
        public static void SetFolders(string data, string persistent)
        {
            Application.dataPath = Path.GetFullPath(data);
            Application.streamingAssetsPath = Path.Combine(Application.dataPath, "StreamingAssets");
            Application.persistentDataPath = Path.GetFullPath(persistent ?? Path.Combine(Application.dataPath, "..", ".persistent"));
        }

        // Runs frames at the target frame rate until the game quits or the count is reached, then ends
        // the game as the engine does: OnApplicationQuit on every component, then every object destroyed.
        public static void Run(int frames)
        {
            for (int n = 0; (frames < 0 || n < frames) && !PlayerLoop.quitRequested; n++)
            {
                long start = Environment.TickCount64;
                PlayerLoop.RunFrame();
                int wait = 1000 / Math.Max(1, Application.targetFrameRate) - (int)(Environment.TickCount64 - start);
                if (wait > 0) Thread.Sleep(wait);
            }
            PlayerLoop.Quit();
            PlayerLoop.Reset();
        }

        static string FindSrc()
        {
            for (string dir = AppContext.BaseDirectory; dir != null; dir = Path.GetDirectoryName(dir))
                if (File.Exists(Path.Combine(dir, "src", "Game.csproj"))) return Path.Combine(dir, "src");
            return Directory.GetCurrentDirectory();
        }
    }
}
