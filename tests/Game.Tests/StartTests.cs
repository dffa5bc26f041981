/*
 * Runs the whole start-up against a local static file server. The CyriZoApp root runs the updater,
 * which compares the served version and file list with the lists under persistentDataPath/Android,
 * downloads what changed, unzips, and then adds a Luncher component. The constructor starts the
 * server over temp/www, writes the settings file that points updateRoot at it, serves a package
 * version equal to Application.version, and collects every log line. Publish writes version.ini,
 * the files and a files.ini of "md5,name" lines; Play steps frames in real time until a condition
 * holds; Downloads counts "to download" log lines to tell how many files were fetched.
 * StartWithListener hooks a Listener to the updater to observe failure or completion, and the last
 * tests cover the Lua entry script and the Lua bindings.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using ICSharpCode.SharpZipLib.Zip;
using Microsoft.AspNetCore.Builder;
using UnityEngine;
using VeldaVel.AutoUpdate;
using Xunit;

namespace Game.Tests
{
    // The start: the root component updates the resources from the server stand-in, then starts the launcher.
    public class StartTests : EngineTest
    {
        /// <summary>
        /// Folder the server serves; Put writes into it.
        /// </summary>
        readonly string www;
        readonly WebApplication server;
        /// <summary>
        /// Every logged text, gathered through Debug.onLog.
        /// </summary>
        readonly List<string> log = new List<string>();

        public StartTests()
        {
            www = Path.Combine(temp, "www");
            Directory.CreateDirectory(www);
            // Port 0 lets the system pick a free port; Url reads the chosen address back.
            server = Server.StaticFiles.Start(www, 0);
            string settings = Path.Combine(temp, "StreamingAssets");
            Directory.CreateDirectory(settings);
            // updateRoot points at this test's server, with a CRLF line end.
            File.WriteAllText(Path.Combine(settings, UpdateCfg.SETTINGS_FILE), "updateRoot=" + Server.StaticFiles.Url(server) + "\r\n");
            Application.streamingAssetsPath = settings;
            // The served package version equals the app's own, so no package update is offered
            // unless a test replaces this file.
            Put("apk/version.ini", Encoding.UTF8.GetBytes(Application.version));
            Debug.onLog += OnLog;
        }

        public override void Dispose()
        {
            Debug.onLog -= OnLog;
            // The server is stopped before the base cleanup; ForgetABWhere drops any bundle list a
            // test loaded.
            server.StopAsync().Wait();
            ForgetABWhere();
            base.Dispose();
        }

        void OnLog(LogType type, string text) { log.Add(text); }

        /// <summary>
        /// Where the updater keeps files, localfiles.ini, localpatch.ini and downloading.ini.
        /// </summary>
        string Target { get { return Path.Combine(Application.persistentDataPath, "Android"); } }

        void Put(string name, byte[] data)
        {
            string path = Path.Combine(www, name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllBytes(path, data);
        }

        /// <summary>
        /// Lower-case hex MD5, the form the file lists carry.
        /// </summary>
        static string Md5(byte[] data) { return Convert.ToHexString(MD5.HashData(data)).ToLowerInvariant(); }

        /// <summary>
        /// Builds a one-entry zip in memory; leaving the using block finishes the archive, and
        /// ToArray still works on the closed stream.
        /// </summary>
        static byte[] Zip(string entry, string text)
        {
            var ms = new MemoryStream();
            using (var zip = new ZipOutputStream(ms))
            {
                zip.PutNextEntry(new ZipEntry(entry) { DateTime = new DateTime(2026, 1, 1) });
                byte[] data = Encoding.UTF8.GetBytes(text);
                zip.Write(data, 0, data.Length);
            }
            return ms.ToArray();
        }

        // Serves a resource version and its file list; a file's listed hash may be overridden.
        void Publish(string version, Dictionary<string, byte[]> files, params string[] badHashOf)
        {
            Put("Android/version.ini", Encoding.UTF8.GetBytes("version=" + version + "\r\n"));
            var list = new StringBuilder();
            foreach (var f in files)
            {
                Put("Android/" + f.Key, f.Value);
                // A name in badHashOf is listed with the hash of a one-byte array instead of its
                // real bytes, so the download does not match its listed hash.
                list.Append(badHashOf.Contains(f.Key) ? Md5(new byte[1]) : Md5(f.Value)).Append(',').Append(f.Key).Append("\r\n");
            }
            Put("Android/files.ini", Encoding.UTF8.GetBytes(list.ToString()));
        }

        /// <summary>
        /// Two files: lua.zip holding lua/main.lua, and cfg/a.txt with the given text, so changing
        /// text changes only a.txt.
        /// </summary>
        Dictionary<string, byte[]> Files(string text)
        {
            return new Dictionary<string, byte[]>
            {
                { "lua.zip", Zip("lua/main.lua", "print('started')") },
                { "cfg/a.txt", Encoding.UTF8.GetBytes(text) },
            };
        }

        static CyriZoApp StartApp()
        {
            // Called for each start, including repeated starts within one test.
            PlayerLoop.Reset();
            return new GameObject("CyriZoApp").AddComponent<CyriZoApp>();
        }

        // Runs frames in real time until the condition holds.
        static bool Play(Func<bool> done, int seconds = 20)
        {
            var clock = System.Diagnostics.Stopwatch.StartNew();
            // The 2 ms sleep between frames lets real time pass for the network work; the final
            // done() gives the answer even when time ran out.
            while (!done() && clock.Elapsed.TotalSeconds < seconds)
            {
                PlayerLoop.RunFrame();
                Thread.Sleep(2);
            }
            return done();
        }

        /// <summary>
        /// The launcher has started once the root carries a Luncher component.
        /// </summary>
        static bool Launched(CyriZoApp app) { return app.GetComponent<Luncher>() != null; }

        /// <summary>
        /// Each file fetched logs one line with this prefix.
        /// </summary>
        int Downloads() { return log.FindAll(l => l.StartsWith("[AutoUpdate] to download:")).Count; }

        [Fact]
        public void NewerResourcesAreDownloadedBeforeTheLauncherStarts()
        {
            var files = Files("a1");
            Publish("1.0.1", files);
            StartApp();
            Assert.True(Play(() => Launched(CyriZoApp.It)));

            Assert.Equal("a1", File.ReadAllText(Path.Combine(Target, "cfg/a.txt")));
            Assert.Equal("print('started')", File.ReadAllText(Path.Combine(Target, "lua/main.lua")));
            string local = File.ReadAllText(Path.Combine(Target, "localfiles.ini"));
            Assert.Contains(Md5(files["lua.zip"]) + ",lua.zip", local);
            Assert.Contains(Md5(files["cfg/a.txt"]) + ",cfg/a.txt", local);
            Assert.Contains("dataversion=1.0.1", File.ReadAllText(Path.Combine(Target, "localpatch.ini")));
            // Both files are new: lua.zip and cfg/a.txt.
            Assert.Equal(2, Downloads());

            // Nothing changed: nothing is downloaded and the launcher still starts.
            log.Clear();
            StartApp();
            Assert.True(Play(() => Launched(CyriZoApp.It)));
            // Same version served again: zero downloads.
            Assert.Equal(0, Downloads());

            // A newer version where one file changed: only that file is downloaded, the list keeps both.
            files = Files("a2");
            Publish("1.0.2", files);
            log.Clear();
            StartApp();
            Assert.True(Play(() => Launched(CyriZoApp.It)));
            // Only cfg/a.txt changed, so one download, and localfiles.ini keeps both hashes.
            Assert.Equal(1, Downloads());
            Assert.Equal("a2", File.ReadAllText(Path.Combine(Target, "cfg/a.txt")));
            local = File.ReadAllText(Path.Combine(Target, "localfiles.ini"));
            Assert.Contains(Md5(files["lua.zip"]) + ",lua.zip", local);
            Assert.Contains(Md5(files["cfg/a.txt"]) + ",cfg/a.txt", local);
        }

        /// <summary>
        /// The entry script sets AccountHost, counts ClockerUpdate calls in ticks, and stores in
        /// got what FireEvent and DisPatchNetPack receive; tostring turns a missing third argument
        /// into "nil".
        /// </summary>
        const string MainScript = @"
            UpdateCfg.It.AccountHost = 'set from lua'
            ticks = 0
            function ClockerUpdate() ticks = ticks + 1 end
            function Ticks() return ticks end
            function FireEvent(id, text) got = id .. ':' .. text end
            function DisPatchNetPack(a, b, c) got = a .. ':' .. b .. ':' .. tostring(c) end
            function Got() return got end
            Clocker.Instance()";

        /// <summary>
        /// Yields null while ScriptState.Instance is null, so Play can poll it before the script
        /// state exists.
        /// </summary>
        static object Lua(string name) { return ScriptState.Instance?.GetLuaFunction(name)?.call(); }

        [Fact]
        public void TheLauncherRunsTheMainScriptAndTheClockerTicksEachFrame()
        {
            var files = Files("a1");
            files["lua.zip"] = Zip("lua/main.lua", MainScript);
            Publish("1.0.1", files);
            StartApp();

            // Lua integers come back as long; wait for the first tick.
            Assert.True(Play(() => Lua("Ticks") is long n && n > 0));
            Assert.Equal("set from lua", UpdateCfg.It.AccountHost);
            long ticks = (long)Lua("Ticks");
            PlayerLoop.RunFrame();
            PlayerLoop.RunFrame();
            // One ClockerUpdate call per frame: two frames, two ticks.
            Assert.Equal(ticks + 2, Lua("Ticks"));

            ScriptState.Instance.FireEvent(ScriptState.ID.NET_ERROR, "down");
            Assert.Equal("1:down", Lua("Got"));
            ScriptState.Instance.DisPatchNetPack("login", "{}", 1);
            Assert.Equal("login:{}:1", Lua("Got"));
            // The two-argument call leaves the third argument nil.
            ScriptState.Instance.DisPatchNetPack(7, "packet");
            Assert.Equal("7:packet:nil", Lua("Got"));
        }

        /// <summary>
        /// OnNeedUpdate confirms the download at once, so no prompt holds the update; failed and
        /// over record which outcome was reported.
        /// </summary>
        class Listener : IUpdaterListener
        {
            public bool failed, over;
            public void OnNotifyDownloadApk() { }
            public void OnNotifyInstallApk() { }
            public void OnNeedUpdate() { Updater.It.ConfirmDownload(); }
            public void OnUpdateFailed() { failed = true; }
            public void OnUpdateOver() { over = true; }
            public void OnBeginUnzip() { }
            public void OnUnzipTick() { }
            public void OnEndUnzip() { }
            public void OnUpdateTick() { }
        }

        // Starts the app and gives its updater the test's listener before the update begins.
        Listener StartWithListener()
        {
            StartApp();
            Assert.True(Play(() => Updater.It != null));
            var listener = new Listener();
            Updater.It.SetListener(listener);
            return listener;
        }

        [Fact]
        public void AMissingVersionFileFailsAndLeavesTheLocalListsAlone()
        {
            // Nothing is published, so version.ini is missing on the server; both local lists are
            // seeded first.
            Directory.CreateDirectory(Target);
            File.WriteAllText(Path.Combine(Target, "localfiles.ini"), "0123,old.txt\r\n");
            File.WriteAllText(Path.Combine(Target, "downloading.ini"), "4567,partial.txt\r\n");
            var listener = StartWithListener();

            Assert.True(Play(() => Updater.It.GetState() == enumState.State_Failed));
            Assert.True(listener.failed);
            Assert.False(listener.over);
            // localfiles.ini is left exactly as it was.
            Assert.Equal("0123,old.txt\r\n", File.ReadAllText(Path.Combine(Target, "localfiles.ini")));
            Assert.False(Launched(CyriZoApp.It));
        }

        [Fact]
        public void AFileWhoseHashDiffersFromTheListIsNotAccepted()
        {
            // cfg/a.txt is listed with a hash that its bytes do not have.
            Publish("1.0.1", Files("a1"), "cfg/a.txt");
            var listener = StartWithListener();

            Assert.True(Play(() => Updater.It.GetState() == enumState.State_Failed));
            Assert.True(listener.failed);
            // The rejected file is not recorded as downloading.
            Assert.DoesNotContain("cfg/a.txt", File.ReadAllText(Path.Combine(Target, "downloading.ini")));
            Assert.False(Launched(CyriZoApp.It));
        }

        [Fact]
        public void ACancelledUpdateDoesNotStopTheNextUnzip()
        {
            Publish("1.0.1", Files("a1"));
            StartWithListener();
            // Cancelled right after the listener is set; the update still finishes and lua.zip is
            // unzipped.
            Updater.It.Cancel();

            Assert.True(Play(() => Launched(CyriZoApp.It)));
            Assert.True(File.Exists(Path.Combine(Target, "lua/main.lua")));
        }

        [Fact]
        public void AVersionFileWithBomAndLfLinesIsRead()
        {
            Publish("1.0.1", Files("a1"));
            // Replaces version.ini with one that starts with a UTF-8 BOM, ends lines with LF only
            // and carries an extra md5 key.
            Put("Android/version.ini", Encoding.UTF8.GetPreamble().Concat(Encoding.UTF8.GetBytes("version=1.0.1\nmd5=x\n")).ToArray());
            StartApp();

            Assert.True(Play(() => Launched(CyriZoApp.It)));
            Assert.Contains("dataversion=1.0.1", File.ReadAllText(Path.Combine(Target, "localpatch.ini")));
            Assert.Equal(2, Downloads());
        }

        string Local(string name) { return File.ReadAllText(Path.Combine(Target, name)); }

        [Fact]
        public void ARejectedFileLeavesTheGoodCopyAndIsFetchedAgainOnTheNextStart()
        {
            Publish("1.0.1", Files("a1"));
            StartApp();
            Assert.True(Play(() => Launched(CyriZoApp.It)));

            // Version 1.0.2 with a bad hash for cfg/a.txt makes this update fail.
            Publish("1.0.2", Files("a2"), "cfg/a.txt");
            StartWithListener();
            Assert.True(Play(() => Updater.It.GetState() == enumState.State_Failed));
            // The good copy from 1.0.1 stays in place.
            Assert.Equal("a1", Local("cfg/a.txt"));

            Publish("1.0.2", Files("a2"));
            log.Clear();
            StartApp();
            Assert.True(Play(() => Launched(CyriZoApp.It)));
            // With a correct list only cfg/a.txt is fetched.
            Assert.Equal(1, Downloads());
            Assert.Equal("a2", Local("cfg/a.txt"));
        }

        [Fact]
        public void AResumedUpdateFetchesAFileThatChangedSinceItStopped()
        {
            // The first run fails on cfg/a.txt and leaves its partial state behind.
            Publish("1.0.1", Files("a1"), "cfg/a.txt");
            StartWithListener();
            Assert.True(Play(() => Updater.It.GetState() == enumState.State_Failed));

            var files = Files("a1");
            files["lua.zip"] = Zip("lua/main.lua", "print('v2')");
            // The next version changes lua.zip since that run; the resumed update must fetch the
            // new one, not reuse the old listing.
            Publish("1.0.2", files);
            StartApp();
            Assert.True(Play(() => Launched(CyriZoApp.It)));
            Assert.Equal("print('v2')", Local("lua/main.lua"));
        }

        // The bundle list is read once a process: a test that ships bundles reads it again.
        static void ForgetABWhere()
        {
            // Reflection clears the private _inStreaming field on ABWhere.It, so the list is read
            // again on next use.
            typeof(ABWhere).GetField("_inStreaming", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(ABWhere.It, null);
        }

        [Fact]
        public void ABundleThatThePackageShipsIsUpdatedWhenTheListChangesIt()
        {
            const string bundle = "assetbundles/ui/main.assetbundle";
            // The package's bundle list names the bundle without its extension, and the shipped
            // copy lives in StreamingAssets; the served list carries a different one.
            File.WriteAllText(Path.Combine(Application.streamingAssetsPath, ABWhere.FILE), "assetbundles/ui/main\r\n");
            Directory.CreateDirectory(Path.Combine(Application.streamingAssetsPath, "assetbundles/ui"));
            File.WriteAllText(Path.Combine(Application.streamingAssetsPath, bundle), "shipped");
            ForgetABWhere();
            var files = Files("a1");
            files[bundle] = Encoding.UTF8.GetBytes("updated");
            Publish("1.0.1", files);
            StartApp();

            Assert.True(Play(() => Launched(CyriZoApp.It)));
            Assert.Equal("updated", Local(bundle));
        }

        [Fact]
        public void TwoFilesThatKeepFailingEndTheUpdateInFailed()
        {
            var files = Files("a1");
            files["cfg/b.txt"] = Encoding.UTF8.GetBytes("b");
            // Both files are listed with hashes their bytes do not have.
            Publish("1.0.1", files, "cfg/a.txt", "cfg/b.txt");
            var listener = StartWithListener();

            Assert.True(Play(() => Updater.It.GetState() == enumState.State_Failed));
            Assert.True(listener.failed);
        }

        [Fact]
        public void WithTheServerDownTheUpdateFailsAndTheListenerIsTold()
        {
            // Stopped before the start, so every request fails.
            server.StopAsync().Wait();
            var listener = StartWithListener();

            Assert.True(Play(() => listener.failed));
            Assert.Equal(enumState.State_Failed, Updater.It.GetState());
            Assert.False(Launched(CyriZoApp.It));
        }

        [Fact]
        public void AFileDroppedFromTheListIsDeleted()
        {
            var files = Files("a1");
            files["cfg/b.txt"] = Encoding.UTF8.GetBytes("b");
            Publish("1.0.1", files);
            StartApp();
            Assert.True(Play(() => Launched(CyriZoApp.It)));
            Assert.True(File.Exists(Path.Combine(Target, "cfg/b.txt")));

            // The next version no longer lists cfg/b.txt.
            Publish("1.0.2", Files("a1"));
            StartApp();
            Assert.True(Play(() => Launched(CyriZoApp.It)));
            Assert.False(File.Exists(Path.Combine(Target, "cfg/b.txt")));
            Assert.True(File.Exists(Path.Combine(Target, "cfg/a.txt")));
        }

        [Fact]
        public void AVersionPrintsItsNumbers()
        {
            // Fully qualified because System.Version is also in scope through using System.
            var v = new VeldaVel.AutoUpdate.Version();
            v.LoadFromString("1.2.3");
            // Concatenation calls ToString, which is expected to give "1.2.3".
            Assert.Equal("v1.2.3", "v" + v);
        }

        [Fact]
        public void ANewerPackageIsDownloadedAndHandedToTheInstaller()
        {
            byte[] apk = Encoding.UTF8.GetBytes("package 1.1");
            // Served as a package version newer than the app's, so the package is fetched.
            Put("apk/version.ini", Encoding.UTF8.GetBytes("1.1"));
            Put("apk/mochong.apk", apk);
            StartApp();

            Assert.True(Play(() => log.Exists(l => l.StartsWith("installApk: "))));
            // The installer is seen through its "installApk: " log line, whose rest is the
            // downloaded file's path.
            string path = log.Find(l => l.StartsWith("installApk: ")).Substring("installApk: ".Length);
            Assert.Equal(apk, File.ReadAllBytes(path));
        }
        // The type that a binding named in BindCustom's list builds in Lua.
        static Type Bound(Action<IntPtr> reg)
        {
            // Binding classes are named Lua_ plus the bound type's full name with dots and plus
            // signs turned to underscores, e.g. Lua_UnityEngine_Vector3 gives UnityEngine_Vector3;
            // the two generic names cannot be matched that way and are mapped directly, and Single
            // throws unless exactly one type matches.
            string name = reg.Method.DeclaringType.Name.Substring("Lua_".Length);
            if (name == "System_Collections_Generic_List_1_int") return typeof(List<int>);
            if (name == "System_Collections_Generic_Dictionary_2_int_string") return typeof(Dictionary<int, string>);
            return new[] { typeof(Luncher).Assembly, typeof(UIWidget).Assembly, typeof(string).Assembly }
                .SelectMany(a => a.GetTypes()).Single(t => t.FullName.Replace('.', '_').Replace('+', '_') == name);
        }

        /// <summary>
        /// Reads the first table row (Lua counts from 1), writes its name and level to row.txt, and
        /// calls ReadFile with a table under pcall to capture the argument error.
        /// </summary>
        const string BoundScript = @"
            local row = TypeLevelFunctionMgr.It:GetData()[1]
            GTResourceManagerBase.WriteFile('row.txt', row.name .. ' ' .. row.level)
            local ok, err = pcall(GTResourceManagerBase.ReadFile, {})
            got = tostring(ok) .. '|' .. err
            function Got() return got end";

        [Fact]
        public void AtTheStartEveryTypeOnTheBindListIsInTheLuaVM()
        {
            var files = Files("a1");
            files["lua.zip"] = Zip("lua/main.lua", BoundScript);
            files["lua/__AutoGenerate/TypeLevelFunction.txt"] = Encoding.UTF8.GetBytes("[{\"id\":1,\"name\":\"Arena\",\"level\":3}]");
            Publish("1.0.1", files);
            StartApp();
            // Wait until the script has set got.
            Assert.True(Play(() => Lua("Got") != null));

            Assert.Equal("false|expect string at argument 1, got table", Lua("Got"));
            // The manager loads once per process: the row is the first of whichever table it holds.
            var row = TypeLevelFunctionMgr.It.GetData()[0];
            Assert.Equal(row.name + " " + row.level, File.ReadAllText(Path.Combine(Application.persistentDataPath, "row.txt")));
            var missing = new List<string>();
            foreach (Action<IntPtr> reg in SLua.BindCustom.GetBindList())
            {
                Type t = Bound(reg);
                // Enums are checked as global values under their dotted name, other types through
                // their entry in the slua.types registry table.
                string check = t.IsEnum ? "return " + t.FullName.Replace('+', '.') + " ~= nil"
                    : "return debug.getregistry()['slua.types']['" + t.FullName + "'] ~= nil";
                if (!(SLua.LuaState.main.doString(check) is true)) missing.Add(t.FullName);
            }
            Assert.Empty(missing);
            // The number of bindings on the list.
            Assert.Equal(426, SLua.BindCustom.GetBindList().Length);
        }
    }
}
