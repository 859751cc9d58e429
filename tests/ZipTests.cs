/*
 * Tests a round trip through ZipLib: ZipOutputStream writes an archive and ZipFile reads it back.
 * xUnit makes a new instance for each test, so each test gets its own temporary directory, created
 * in the constructor and deleted with its contents in Dispose. Write builds a.zip with one entry
 * per compression level, and ReadAll decompresses one entry. The tests check sizes, how level
 * changes output, lookup of a missing entry, and that errors name the path.
 */
using System;
using System.IO;
using System.Text;
using BusinessObjects.Enterprise.ZipLib;
using Xunit;

namespace DataConverter.Tests
{
    public class ZipTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "ziptests-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// 40 copies of a 22-character phrase make 880 repetitive bytes, so a compressed entry can
        /// be held under a quarter of that, 220 bytes.
        /// </summary>
        private static readonly byte[] Text = Encoding.ASCII.GetBytes(new StringBuilder().Insert(0, "zip me, zip me again. ", 40).ToString());

        public ZipTests() { Directory.CreateDirectory(dir); }

        public void Dispose() { Directory.Delete(dir, true); }

        private string Write(params int[] levels)
        {
            // Every call writes the same file name, so each test calls Write at most once.
            string path = Path.Combine(dir, "a.zip");
            // The using block closes the archive before its path is returned for reading.
            using (ZipOutputStream zip = new ZipOutputStream(path))
                for (int i = 0; i < levels.Length; i++)
                {
                    zip.Level = levels[i];
                    zip.PutNextEntry(new ZipEntry("e" + i));
                    // Entry i holds 880 - i bytes, so e0 has 880 and e1 has 879, and the entries'
                    // data differ.
                    zip.Write(Text, 0, Text.Length - i);
                }
            return path;
        }

        private static byte[] ReadAll(ZipFile archive, ZipEntry entry)
        {
            MemoryStream result = new MemoryStream();
            using (Stream s = archive.GetInputStream(entry))
                s.CopyTo(result);
            return result.ToArray();
        }

        [Fact]
        public void WrittenEntryReadsBackWithItsSizes()
        {
            using (ZipFile archive = new ZipFile(Write(-1)))
            {
                ZipEntry entry = archive.GetEntry("e0");
                Assert.Equal(Text, ReadAll(archive, entry));
                Assert.Equal(Text.Length, entry.Size);
                Assert.InRange(entry.CompressedSize, 1, Text.Length / 4);
            }
        }

        [Fact]
        public void LevelChangesCompressedSizeAndEachEntryReadsItsOwnData()
        {
            using (ZipFile archive = new ZipFile(Write(0, 9)))
            {
                ZipEntry stored = archive.GetEntry("e0"), best = archive.GetEntry("e1");
                // The level 0 entry must come out larger than its 880 input bytes, and the level 9
                // entry below 220.
                Assert.True(stored.CompressedSize > Text.Length);
                Assert.True(best.CompressedSize < Text.Length / 4);
                // best (one byte shorter) was located last, so reading stored must move back to it
                Assert.Equal(Text, ReadAll(archive, stored));
                Assert.Null(archive.GetEntry("missing"));
            }
        }

        [Fact]
        public void MissingArchiveNamesTheFile()
        {
            string path = Path.Combine(dir, "none.zip");
            FileNotFoundException e = Assert.Throws<FileNotFoundException>(() => new ZipFile(path));
            Assert.Contains(path, e.Message);
        }

        [Fact]
        public void FailingNativeCallThrowsZipException()
        {
            // The parent directory does not exist, so opening the archive fails.
            string path = Path.Combine(dir, "no-such-dir", "a.zip");
            ZipException e = Assert.Throws<ZipException>(() => new ZipOutputStream(path));
            Assert.Contains(path, e.Message);
            // no entry opened yet, so the native write fails
            using (ZipOutputStream zip = new ZipOutputStream(Path.Combine(dir, "b.zip")))
                Assert.Throws<ZipException>(() => zip.Write(Text, 0, Text.Length));
        }
    }
}
