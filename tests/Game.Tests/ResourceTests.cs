/*
 * Tests resource loading end to end: a bundle is a plain folder under the download target path
 * whose files are its assets, and a prefab file is text listing the transforms and components to
 * build. Dependency files in JSON map a bundle to the bundles it needs, and loads complete only as
 * frames run through RunUntil, with the CoroutineDriver from the constructor ticking the loaders.
 * Known asks the bundle manager whether it currently holds a bundle, which is how the tests see
 * load and unload order. Other tests cover APK extraction, unzip, gzip, ini parsing, Resources
 * loading and object pooling.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using ICSharpCode.SharpZipLib.Zip;
using UnityEngine;
using VeldaVel.AutoUpdate;
using VeldaVel.Res;
using VeldaVel.Struct;
using VeldaVel.Util;
using Xunit;

namespace Game.Tests
{
    public class ResourceTests : EngineTest
    {
        /// <summary>
        /// Records every object handed back, including null, so a test can count callbacks as well
        /// as check what came back.
        /// </summary>
        class Notify : ResNotify
        {
            public readonly List<Object> got = new List<Object>();
            public override void OnResNotify(Object objLoaded) { got.Add(objLoaded); }
        }

        public ResourceTests()
        {
            // The driver runs the loaders' coroutines as frames run; one frame runs here before
            // any test queues a load.
            new GameObject("driver").AddComponent<CoroutineDriver>();
            PlayerLoop.RunFrame(0.02f);
        }

        string MakeZip(string name, params string[] entries)
        {
            string path = Path.Combine(temp, name);
            // Each entry holds "content of " followed by its own name, so a test can tell which
            // entry ended up in which file.
            using (var zip = new ZipOutputStream(File.Create(path)))
                foreach (string entry in entries)
                {
                    zip.PutNextEntry(new ZipEntry(entry));
                    byte[] data = Encoding.UTF8.GetBytes("content of " + entry);
                    zip.Write(data, 0, data.Length);
                }
            return path;
        }

        // A bundle folder in the downloaded bundles' folder, each file an asset.
        static void MakeBundle(string path, params string[] files)
        {
            // The layout is target path, then AbName, then the bundle path with ".assetbundle"
            // added, as a folder.
            string dir = Path.Combine(UpdateCfg.It.GetTargetPath(), UpdateCfg.AbName, path + ".assetbundle");
            Directory.CreateDirectory(dir);
            // A prefab builds an object with a "child" transform (checked after loading); any
            // other file reads back as "text of " plus its name.
            foreach (string f in files) File.WriteAllText(Path.Combine(dir, f), f.EndsWith(".prefab") ? ".: Transform\nchild\n" : "text of " + f);
        }

        /// <summary>
        /// Non-null means the manager holds the bundle at this moment; it turns false again once
        /// the bundle is unloaded.
        /// </summary>
        static bool Known(string path) { return ResourcesMgr.It.FindBundleRes(ResUtil.MakePath(path), null, null) != null; }

        [Fact]
        public void BundleLoadsAfterItsDependenciesWhichStayLockedUntilItHasLoaded()
        {
            MakeBundle("ui/main", "main.prefab");
            MakeBundle("ui/common", "common.txt");
            MakeBundle("ui/atlas", "icons.txt");
            MakeBundle("ui/font", "font.txt");
            string df = Path.Combine(temp, "depends.json");
            // main needs common and atlas, and atlas needs font, so font sits two levels below
            // main.
            File.WriteAllText(df, "{\"ui/main\": {\"deps\": [\"ui/common\", \"ui/atlas\"]}, \"ui/atlas\": {\"deps\": [\"ui/font\"]}}");
            Singleton<SAssetBundleMgr>.It.LoadDependFile(df);

            var notify = new Notify();
            Singleton<SAssetBundleMgr>.It.LoadRes(Singleton<ResCategoryMgr>.It.other, "ui/main", notify, typeof(GameObject));
            // Straight after LoadRes the dependencies are already held while main is not yet.
            Assert.False(Known("ui/main"));
            Assert.True(Known("ui/common") && Known("ui/font"));

            bool mainSeen = false;
            // On the first frame that main is held but not yet delivered, its direct dependencies
            // must still be held, so they cannot be released before main loads.
            RunUntil(() =>
            {
                if (notify.got.Count == 0 && Known("ui/main"))
                {
                    mainSeen = true;
                    Assert.True(Known("ui/common") && Known("ui/atlas"));
                }
                return notify.got.Count > 0;
            }, 20);
            // Three more frames give the manager time to release bundles after the notify.
            RunUntil(() => false, 3);

            Assert.True(mainSeen);
            Assert.Single(notify.got);
            var main = Assert.IsType<GameObject>(notify.got[0]);
            Assert.Equal("main", main.name);
            Assert.NotNull(main.transform.Find("child"));
            // After delivery none of the four bundles is held: the dependencies and main itself
            // are all released.
            Assert.False(Known("ui/common") || Known("ui/atlas") || Known("ui/font") || Known("ui/main"));
        }

        [Fact]
        public void UnlistedBundleLoadsDirectlyAndAMissingOneNotifiesNull()
        {
            MakeBundle("cfg/table", "table.txt");
            var found = new Notify();
            var missing = new Notify();
            ResCategory other = Singleton<ResCategoryMgr>.It.other;
            Singleton<SAssetBundleMgr>.It.LoadRes(other, "cfg/table", found, typeof(TextAsset));
            // "cfg/nothing" has no folder; its notify is still called, once, with null.
            Singleton<SAssetBundleMgr>.It.LoadRes(other, "cfg/nothing", missing, typeof(TextAsset));
            RunUntil(() => false, 3);

            Assert.Equal("text of table.txt", Assert.IsType<TextAsset>(Assert.Single(found.got)).text);
            Assert.Null(Assert.Single(missing.got));

            MakeBundle("scenes/town", "town.unity");
            var scene = new Notify();
            // A scene load hands back the bundle itself rather than an asset from it.
            Singleton<SAssetBundleMgr>.It.LoadScene("scenes/town", scene);
            RunUntil(() => false, 3);
            Assert.IsType<AssetBundle>(Assert.Single(scene.got));
        }

        [Fact]
        public void FreeingMemoryUnloadsEvenLockedBundles()
        {
            MakeBundle("cfg/kept", "kept.txt");
            var notify = new Notify();
            // Lock is taken on the handle LoadRes returns, yet FreeAllMemory drops the bundle
            // anyway.
            Singleton<SAssetBundleMgr>.It.LoadRes(Singleton<ResCategoryMgr>.It.other, "cfg/kept", notify, typeof(TextAsset)).Lock();
            RunUntil(() => false, 3);
            Assert.True(Known("cfg/kept"));

            SystemUtil.FreeAllMemory();
            Assert.False(Known("cfg/kept"));
            // The folder is still on disk and loads directly, and the asset already delivered
            // stays readable.
            Assert.NotNull(AssetBundle.LoadFromFile(ResUtil.MakePath("cfg/kept")));
            Assert.Equal("text of kept.txt", ((TextAsset)notify.got[0]).text);
        }

        [Fact]
        public void ReadsAnAssetOutOfADownloadedBundle()
        {
            // This bundle sits under "res" with no ".assetbundle" suffix; LoadAssetBundle returns
            // one file's bytes, or null for a name the bundle lacks.
            string dir = Path.Combine(UpdateCfg.It.GetTargetPath(), "res", "skill.ccqq");
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "fire.xml"), "<skill/>");
            Assert.Equal("<skill/>", Encoding.UTF8.GetString(ABInfo.It.LoadAssetBundle("res/skill.ccqq", "fire.xml")));
            Assert.Null(ABInfo.It.LoadAssetBundle("res/skill.ccqq", "ice.xml"));
        }

        [Fact]
        public void DependFileSavesWhatItLoadedAndResetForgetsIt()
        {
            string fn = Path.Combine(temp, "in.json"), saved = Path.Combine(temp, "out.json");
            File.WriteAllText(fn, "{\"a/b\": {\"deps\": [\"c/d\"]}}");
            var df = new DependFile();
            df.LoadFromFile(fn);
            df.SaveToFile(saved);
            // A fresh DependFile reads the saved file, so the dependency must survive a save and a
            // load.
            var again = new DependFile();
            again.LoadFromFile(saved);
            Assert.Equal("c/d", again.FindAsset("a/b").dependencise[0].path);

            // Reset clears both directions: the asset is gone and c/d is no longer anything's
            // dependency.
            again.Reset();
            Assert.Null(again.FindAsset("a/b"));
            Assert.False(again.IsBeDepend("c/d"));
        }

        [Fact]
        public void IniParserHandsOnSectionsKeysAndValuesAndTextFilesRoundTrip()
        {
            string fn = Path.Combine(temp, "settings.ini");
            // The text covers ";" and "//" comment lines, a blank line, padded key and value, a
            // quoted value, a value with "=" in it, a lone quote, and a section header missing its
            // "]".
            ResUtil.WriteTextFile(fn, "; comment\ntop = 1\n\n[server]\n  host = 127.0.0.1  \nname = \"a b\"\n// note\nurl = http://h/?a=b\nempty = \"\n[bad\nport=80\n");
            Assert.StartsWith("; comment\ntop = 1", ResUtil.LoadTextFile(fn));

            var got = new List<string>();
            Assert.True(ResUtil.ParseIniFile(fn, (section, key, val, data) => got.Add(section + "|" + key + "|" + val + "|" + data), "u"));
            // Keys before any section get an empty section; padding and surrounding quotes are
            // removed but a lone quote stays; the line "[bad" yields nothing and port stays in
            // server; the user data "u" reaches each callback.
            Assert.Equal(new[] { "|top|1|u", "server|host|127.0.0.1|u", "server|name|a b|u", "server|url|http://h/?a=b|u", "server|empty|\"|u", "server|port|80|u" }, got);
        }

        [Fact]
        public void ExtractsTheApksAssetsIntoThePersistentFolder()
        {
            string apk = MakeZip("game.apk", "AndroidManifest.xml", "assets/a.txt", "assets/res/b.txt", "assets/bin/Data/c.dll");
            Application.streamingAssetsPath = "jar:file://" + apk + "!/assets";

            IEnumerator run = GTResourceManagerBase.ExtractFilesFromAPK();
            // The coroutine is run to its end at once, with no frames.
            while (run.MoveNext()) { }

            string dir = Application.persistentDataPath;
            // Entries under assets/ are copied with that prefix dropped; assets/bin/ and entries
            // outside assets/ are not copied.
            Assert.Equal("content of assets/res/b.txt", File.ReadAllText(Path.Combine(dir, "res/b.txt")));
            Assert.True(File.Exists(Path.Combine(dir, "a.txt")));
            Assert.False(Directory.Exists(Path.Combine(dir, "bin")));
            Assert.False(File.Exists(Path.Combine(dir, "AndroidManifest.xml")));
        }

        [Fact]
        public void GZipRoundTripsChineseTextLongerThanOneBlock()
        {
            // 3000 CJK characters take three UTF-8 bytes each, about 9000 bytes in all.
            string text = "资源" + new string('汉', 3000) + "完";
            Assert.Equal(text, SystemUtil.GZipDecompress(SystemUtil.GZipCompress(text)));
        }

        [Fact]
        public void UnzipsNestedFoldersIntoAFolderAndSkipsEntriesThatLeaveIt()
        {
            // "../evil.txt" would land in temp, the parent of both output folders, if its path
            // were followed.
            string zip = MakeZip("pack.zip", "a.txt", "sub/deeper/c.txt", "sub/b.txt", "../evil.txt");
            string dir = Path.Combine(temp, "out"), dir2 = Path.Combine(temp, "out2");
            Directory.CreateDirectory(dir);
            Directory.CreateDirectory(dir2);
            SystemUtil.UnzipFileStream(zip, dir);
            IEnumerator run = UpdaterUtil.UnZipFiles_new(zip, dir2);
            while (run.MoveNext()) { }

            // Both unzippers must give the same tree, nested folders included.
            foreach (string d in new[] { dir, dir2 })
            {
                Assert.Equal("content of sub/b.txt", File.ReadAllText(Path.Combine(d, "sub", "b.txt")));
                Assert.True(File.Exists(Path.Combine(d, "a.txt")) && File.Exists(Path.Combine(d, "sub", "deeper", "c.txt")));
            }
            Assert.False(File.Exists(Path.Combine(temp, "evil.txt")));
        }

        // A Resources folder in the test's data folder, with a view and a text.
        void MakeResources()
        {
            // dataPath is pointed at temp so the Resources folder made below is the one that gets
            // searched.
            Application.dataPath = temp;
            Directory.CreateDirectory(Path.Combine(temp, "Resources", "Test"));
            // "#" starts a comment line, ".: CoroutineDriver" adds a component to the root, and
            // "body/hand: Transform" builds a nested child.
            File.WriteAllText(Path.Combine(temp, "Resources", "Test", "view.prefab"), "# a view\n.: CoroutineDriver\nbody/hand: Transform\n");
            File.WriteAllText(Path.Combine(temp, "Resources", "Test", "notes.txt"), "notes");
        }

        [Fact]
        public void ViewsLoadAtOnceAndPooledObjectsAreHandedOutAgainOnceDeactivated()
        {
            MakeResources();
            // false returns the loaded asset, which is not active in the hierarchy; true returns
            // an active instance.
            GameObject asset = ResourcesLoader.Load<GameObject>("Test/view", false);
            GameObject copy = ResourcesLoader.Load<GameObject>("Test/view", true);
            Assert.False(asset.activeInHierarchy);
            Assert.True(copy.activeInHierarchy && copy.transform.Find("body/hand") != null);
            Assert.Equal("notes", ResUtil.LoadTextRes("Test/notes"));

            GameObjectItem first = GameObjectPool.GetGameObject("Test/view.prefab", true);
            GameObjectItem second = GameObjectPool.GetGameObject("Test/view.prefab", true);
            // An active pooled object is not handed out again, so the second request gets a new
            // one.
            Assert.NotSame(first, second);
            first.gameObject.SetActive(false);
            // Once deactivated, the first object is reused instead of a new one being made.
            Assert.Same(first, GameObjectPool.GetGameObject("Test/view.prefab", true));
            first.Play();
            Assert.True(first.gameObject.activeSelf);
        }

        [Fact]
        public void LoadAsyncTakesAViewFromItsDownloadedBundleAfterItsDependency()
        {
            MakeBundle("UI/Box", "Box.prefab");
            MakeBundle("ui/boxart", "art.txt");
            string df = Path.Combine(temp, "depend.json");
            File.WriteAllText(df, "{\"UI/Box\": {\"deps\": [\"ui/boxart\"]}}");
            Singleton<SAssetBundleMgr>.It.LoadDependFile(df);
            GTResourceManager.LoadTask done = null;
            GTResourceManager.LoadAsync(new[] { "UI/Box.prefab" }, t => done = t, null, true);
            bool depSeen = false;
            // depSeen is set with |= so the dependency counts once seen, even if it is released
            // before the load finishes.
            RunUntil(() => (depSeen |= Known("ui/boxart")) && done != null, 10);

            Assert.True(depSeen);
            var view = Assert.IsType<GameObject>(Assert.Single(done.objs));
            Assert.NotNull(view.transform.Find("child"));
        }

        [Fact]
        public void LoadAsyncCallsBackWithEveryObjectInOrder()
        {
            MakeResources();
            GTResourceManager.LoadTask done = null;
            object param = new object();
            // The null path still takes a slot in the result: objects come back in request order,
            // with null where nothing was asked for.
            GTResourceManager.LoadAsync(new[] { "Test/view.prefab", null, "Test/notes" }, t => done = t, param, false);
            // The callback does not run during LoadAsync itself; it needs frames.
            Assert.Null(done);
            RunUntil(() => done != null, 10);

            Assert.Same(param, done.param);
            Assert.Equal(3, done.objs.Length);
            var view = Assert.IsType<GameObject>(done.objs[0]);
            Assert.Equal("view", view.name);
            Assert.NotNull(view.GetComponent<CoroutineDriver>());
            Assert.NotNull(view.transform.Find("body/hand"));
            Assert.Null(done.objs[1]);
            Assert.IsType<TextAsset>(done.objs[2]);
        }
    }
}
