using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Game.Tests
{
    // Gives each test a clean scene and its own persistent folder.
    public abstract class EngineTest : IDisposable
    {
        protected readonly string temp = Path.Combine(Path.GetTempPath(), "game-tests-" + Guid.NewGuid().ToString("N"));

        protected EngineTest()
        {
            PlayerLoop.Reset();
            Level.ignoreTypes.Clear(); // a level clears it at its start; roles spawned with none read it too
            Directory.CreateDirectory(temp);
            Player.Program.SetFolders(FindSrc(), Path.Combine(temp, "persistent"));
        }

        public virtual void Dispose()
        {
            PlayerLoop.Reset();
            try { Directory.Delete(temp, true); } catch (IOException) { }
        }

        static string FindSrc()
        {
            for (string dir = AppContext.BaseDirectory; dir != null; dir = Path.GetDirectoryName(dir))
                if (File.Exists(Path.Combine(dir, "src", "Game.csproj"))) return Path.Combine(dir, "src");
            throw new DirectoryNotFoundException("src");
        }

        // The folder of the files that the update server stand-in serves.
        protected static string Www { get { return Path.Combine(FindSrc(), "..", "stubs", "Server", "www"); } }

        // A level of the tree whose load has ended after its first frame.
        protected static Level LoadedLevel(string path)
        {
            var level = new GameObject("level").AddComponent<Level>();
            level.treePath = path;
            PlayerLoop.RunFrame(0.02f);
            level.isLoadEnd = true;
            return level;
        }

        // Presses the middle of the button through the UI camera, as a finger does.
        protected static void Press(GameObject button)
        {
            Input.mousePosition = Luncher.uiCamera.cachedCamera.WorldToScreenPoint(button.transform.position);
            Input.SetMouseButton(0, true);
            PlayerLoop.RunFrame(0.02f);
            Input.SetMouseButton(0, false);
            PlayerLoop.RunFrame(0.02f);
        }

        // Runs frames of the given length until the condition holds (at most the given count).
        protected static bool RunUntil(Func<bool> done, int maxFrames = 500, float dt = 0.02f)
        {
            for (int i = 0; i < maxFrames; i++)
            {
                if (done()) return true;
                PlayerLoop.RunFrame(dt);
                if (dt == 0f) System.Threading.Thread.Sleep(5);
            }
            return done();
        }
    }
}
