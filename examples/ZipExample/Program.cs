/*
 * Builds one text, writes it as an entry once per compression level and reopens the archive to
 * compare each entry with that text, returning 0 when all entries read back equal and 1 otherwise.
 */
using System;
using System.IO;
using System.Text;
using BusinessObjects.Enterprise.ZipLib;

namespace ZipExample
{
    // Writes an archive of two entries, stored (level 0) and at best compression (level 9),
    // then reads both back by name. Usage: ZipExample.exe [archive.zip]
    internal static class Program
    {
        private static int Main(string[] args)
        {
            string path = args.Length > 0 ? args[0] : "example.zip";
            // The 45-character sentence repeated 50 times gives 2250 characters, all ASCII, so
            // 2250 UTF-8 bytes per entry.
            string text = new StringBuilder().Insert(0, "The quick brown fox jumps over the lazy dog. ", 50).ToString();
            string[] names = { "stored.txt", "best.txt" };
            int[] levels = { 0, 9 };

            using (ZipOutputStream zip = new ZipOutputStream(path))
            {
                for (int i = 0; i < names.Length; i++)
                {
                    // names and levels are paired by index; Level is set before each entry is
                    // started.
                    zip.Level = levels[i];
                    zip.PutNextEntry(new ZipEntry(names[i]));
                    byte[] data = Encoding.UTF8.GetBytes(text);
                    zip.Write(data, 0, data.Length);
                }
            }

            bool same = true;
            using (ZipFile archive = new ZipFile(path))
            {
                foreach (string name in names)
                {
                    ZipEntry entry = archive.GetEntry(name);
                    string back;
                    using (StreamReader reader = new StreamReader(archive.GetInputStream(entry), Encoding.UTF8))
                        back = reader.ReadToEnd();
                    // Once any entry differs, same stays false for the rest of the loop.
                    same &= back == text;
                    Console.WriteLine("{0}: {1} bytes, {2} compressed, {3}", name, entry.Size,
                        entry.CompressedSize, back == text ? "read back intact" : "CONTENT DIFFERS");
                }
            }
            Console.WriteLine("wrote " + Path.GetFullPath(path));
            return same ? 0 : 1;
        }
    }
}
