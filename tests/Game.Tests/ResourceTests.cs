using System.Collections;
using System.IO;
using System.Text;
using ICSharpCode.SharpZipLib.Zip;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class ResourceTests : EngineTest
    {
        string MakeZip(string name, params string[] entries)
        {
            string path = Path.Combine(temp, name);
            using (var zip = new ZipOutputStream(File.Create(path)))
                foreach (string entry in entries)
                {
                    zip.PutNextEntry(new ZipEntry(entry));
                    byte[] data = Encoding.UTF8.GetBytes("content of " + entry);
                    zip.Write(data, 0, data.Length);
                }
            return path;
        }

        [Fact]
        public void ExtractsTheApksAssetsIntoThePersistentFolder()
        {
            string apk = MakeZip("game.apk", "AndroidManifest.xml", "assets/a.txt", "assets/res/b.txt", "assets/bin/Data/c.dll");
            Application.streamingAssetsPath = "jar:file://" + apk + "!/assets";

            IEnumerator run = GTResourceManagerBase.ExtractFilesFromAPK();
            while (run.MoveNext()) { }

            string dir = Application.persistentDataPath;
            Assert.Equal("content of assets/res/b.txt", File.ReadAllText(Path.Combine(dir, "res/b.txt")));
            Assert.True(File.Exists(Path.Combine(dir, "a.txt")));
            Assert.False(Directory.Exists(Path.Combine(dir, "bin")));
            Assert.False(File.Exists(Path.Combine(dir, "AndroidManifest.xml")));
        }
    }
}
