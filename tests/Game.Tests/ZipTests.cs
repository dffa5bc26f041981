/*
 * Exercises the frame-driven extraction in UNGZIP and the gzip helper in ZipArchive, using
 * SharpZipLib archives built on the fly. MakeZip writes each named entry with the text "content
 * of" followed by its name. Unzip starts extraction, records every callback as an error and
 * progress pair, and runs frames until the UNGZIP game object is gone. The tests cover nested
 * folders, a folder without a trailing separator, a missing file, an entry leading outside the
 * target, an empty archive and sizes written after the data.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using ICSharpCode.SharpZipLib.GZip;
using ICSharpCode.SharpZipLib.Zip;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class ZipTests : EngineTest
    {
        string MakeZip(params string[] entries)
        {
            string path = Path.Combine(temp, "test.zip");
            using (var zip = new ZipOutputStream(File.Create(path)))
                foreach (string name in entries)
                {
                    zip.PutNextEntry(new ZipEntry(name));
                    byte[] data = Encoding.UTF8.GetBytes("content of " + name);
                    zip.Write(data, 0, data.Length);
                }
            return path;
        }

        List<(string error, int progress)> Unzip(string zip, string dir)
        {
            var calls = new List<(string, int)>();
            UNGZIP.StartUNZIP((e, p) => calls.Add((e, p)), zip, dir);
            // Frames have zero length and are capped at 2000. The two frames after the loop also
            // collect any callbacks delivered as the object goes.
            RunUntil(() => GameObject.Find("UNGZIP") == null, 2000, 0f);
            PlayerLoop.RunFrame(0.02f);
            PlayerLoop.RunFrame(0.02f);
            return calls;
        }

        [Fact]
        public void ExtractsNestedFoldersThroughTheFrameLoop()
        {
            string zip = MakeZip("a.txt", "sub/b.txt", "sub/deeper/c.txt");
            string dir = Path.Combine(temp, "out") + "/";
            var calls = Unzip(zip, dir);

            Assert.Equal("content of sub/deeper/c.txt", File.ReadAllText(Path.Combine(dir, "sub/deeper/c.txt")));
            Assert.True(File.Exists(Path.Combine(dir, "a.txt")) && File.Exists(Path.Combine(dir, "sub/b.txt")));
            // The last report is 10000, the value a finished run ends with.
            Assert.Equal(10000, calls[calls.Count - 1].progress);
            Assert.All(calls, c => Assert.True(string.IsNullOrEmpty(c.error)));
            Assert.Null(GameObject.Find("UNGZIP"));
        }

        [Fact]
        public void FolderWithoutTrailingSeparatorReceivesTheFiles()
        {
            string zip = MakeZip("a.txt");
            string dir = Path.Combine(temp, "plain");
            Unzip(zip, dir);
            Assert.True(File.Exists(Path.Combine(dir, "a.txt")));
            // Files land inside the folder, not beside it under a name joined without a separator.
            Assert.False(File.Exists(dir + "a.txt"));
        }

        [Fact]
        public void MissingZipReportsAnError()
        {
            var calls = Unzip(Path.Combine(temp, "none.zip"), temp + "/");
            // A missing archive gives exactly one call, and its error names the file.
            Assert.Single(calls);
            Assert.Contains("none.zip", calls[0].error);
        }

        [Fact]
        public void AnErrorIsReportedOnceAndTheObjectGoes()
        {
            // This entry name climbs out of the target, so extraction must report one error and
            // write nothing above the target.
            string zip = MakeZip("../escape.txt");
            var calls = Unzip(zip, Path.Combine(temp, "out") + "/");
            Assert.Single(calls, c => !string.IsNullOrEmpty(c.error));
            Assert.Null(GameObject.Find("UNGZIP"));
            Assert.False(File.Exists(Path.Combine(temp, "escape.txt")));
        }

        [Fact]
        public void EmptyArchiveFinishesAndTheObjectGoes()
        {
            var calls = Unzip(MakeZip(), Path.Combine(temp, "out") + "/");
            Assert.Equal(10000, calls[calls.Count - 1].progress);
            Assert.Null(GameObject.Find("UNGZIP"));
        }

        // A stream that can't seek makes the writer put each entry's sizes after its data.
        class OneWay : MemoryStream { public override bool CanSeek { get { return false; } } }

        [Fact]
        public void AZipWithSizesAfterTheDataEndsThroughTheCallback()
        {
            var ms = new OneWay();
            // With IsStreamOwner set to false, the memory stream stays open after the writer is
            // disposed, so its bytes can still be read.
            using (var zip = new ZipOutputStream(ms) { IsStreamOwner = false })
            {
                zip.PutNextEntry(new ZipEntry("a.txt"));
                zip.Write(Encoding.UTF8.GetBytes("streamed"), 0, 8);
            }
            string path = Path.Combine(temp, "streamed.zip");
            File.WriteAllBytes(path, ms.ToArray());
            var calls = Unzip(path, Path.Combine(temp, "out") + "/");

            // Such an archive ends with an error through the callback, and its object is still
            // removed.
            Assert.Contains(calls, c => !string.IsNullOrEmpty(c.error));
            Assert.Null(GameObject.Find("UNGZIP"));
        }

        [Fact]
        public void UnGZipDecompressGivesBackTheData()
        {
            // A trailing multi-byte UTF-8 character checks that non-ASCII bytes also come back
            // unchanged.
            byte[] text = Encoding.UTF8.GetBytes(new string('x', 10000) + "完");
            var ms = new MemoryStream();
            using (var gz = new GZipOutputStream(ms)) { gz.IsStreamOwner = false; gz.Write(text, 0, text.Length); }
            // The writer left the position at the end of the compressed data, so it must be
            // rewound before reading.
            ms.Position = 0;
            Assert.Equal(text, ZipArchive.UnGZipDecompress(ms));
        }
    }
}
