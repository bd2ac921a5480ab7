/*
 * Exercises the Utils helper class against a private temporary folder. Each test gets a new folder
 * under the system temp path: it is built in the field initializer, created in the constructor and
 * deleted recursively in Dispose, so files written by one test never reach another. The tests
 * cover zip round trips, extraction that refuses entries escaping the target folder, file hashing,
 * version splitting and comparison, XPath lookup, and folder moves and cleanup.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Xml;
using Xunit;

namespace BraraTix.Tests
{
    public class UtilsTests : IDisposable
    {
        private Utils utils = new Utils();
        /// <summary>
        /// AddSlash gives the folder a trailing separator, so the tests can append file names by
        /// plain concatenation.
        /// </summary>
        private string szDir = Utils.AddSlash(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N")));

        public UtilsTests()
        {
            Directory.CreateDirectory(szDir);
        }

        public void Dispose()
        {
            Directory.Delete(szDir, true);
        }

        [Fact]
        public void IsValidDirectory()
        {
            Assert.True(utils.IsValidDirectory(szDir));
            Assert.False(utils.IsValidDirectory("  "));
            Assert.False(utils.IsValidDirectory(szDir + "falta"));
            // Checks that validating paths creates nothing inside the folder.
            Assert.Empty(Directory.GetFiles(szDir));
        }

        [Fact]
        public void CompressThenDecompressGivesFilesBack()
        {
            File.WriteAllText(szDir + "a.xml", "<a/>");
            File.WriteAllText(szDir + "b.txt", "bbb");
            utils.Compress(szDir + "f.zip", new string[] { szDir + "a.xml", szDir + "b.txt" });
            // The out folder does not exist beforehand, so Decompress has to create it.
            utils.Decompress(szDir + "f.zip", szDir + "out\\");

            Assert.Equal("<a/>", File.ReadAllText(szDir + "out\\a.xml"));
            Assert.Equal("bbb", File.ReadAllText(szDir + "out\\b.txt"));
        }

        [Fact]
        public void DecompressSkipsRootedAndParentEntries()
        {
            // A rooted entry name pointing into the system temp folder, outside szDir.
            string rooted = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".txt");
            using (ZipArchive zip = new ZipArchive(File.Create(szDir + "f.zip"), ZipArchiveMode.Create))
            {
                // Two entries climb out with .. using both separator styles and one is rooted;
                // only the last stays inside, and the asserts expect just that one to be written.
                foreach (string name in new string[] { "../fuera.txt", "sub\\..\\..\\fuera2.txt", rooted, "sub/dentro.txt" })
                    using (StreamWriter w = new StreamWriter(zip.CreateEntry(name).Open())) w.Write("x");
            }
            utils.Decompress(szDir + "f.zip", szDir + "out\\");

            Assert.True(File.Exists(szDir + "out\\sub\\dentro.txt"));
            Assert.False(File.Exists(szDir + "fuera.txt"));
            Assert.False(File.Exists(szDir + "fuera2.txt"));
            Assert.False(File.Exists(rooted));
        }

        [Fact]
        public void GetSHAIsBase64Sha256()
        {
            File.WriteAllText(szDir + "abc.txt", "abc");
            Assert.Equal("ungWv48Bz+pBQUDeXa4iI7ADYaOWF3qctBD/YfIAFa0=", utils.getSHA(szDir + "abc.txt"));
            // Hashing again while another read handle is open must still succeed and give the same
            // value.
            using (File.OpenRead(szDir + "abc.txt"))
                Assert.Equal("ungWv48Bz+pBQUDeXa4iI7ADYaOWF3qctBD/YfIAFa0=", utils.getSHA(szDir + "abc.txt"));
            // A missing file yields an empty string rather than an exception.
            Assert.Equal("", utils.getSHA(szDir + "falta.txt"));
        }

        [Fact]
        public void CompareVersionBySplitParts()
        {
            Version a = new Version(), b = new Version();
            Version.SplitVersion("1.2.3", ref a);
            Version.SplitVersion("1.10.0", ref b);
            // Parts compare as numbers, so 10 beats 2 in the second part, where a text compare
            // would rank it lower.
            Assert.Equal(-1, utils.CompareVersion(a, b));
            Assert.Equal(1, utils.CompareVersion(b, a));
            Version.SplitVersion("1.2.3.9", ref b);
            // Only three parts are compared, so the extra fourth part 9 in b does not make it
            // greater.
            Assert.Equal(0, utils.CompareVersion(a, b));

            // The non-numeric part becomes 0, and ToString shows only three parts.
            Version.SplitVersion("2.x.5.9", ref a);
            Assert.Equal("2.0.5", a.ToString());
            Version.SplitVersion(null, ref a);
            Assert.Equal("0.0.0", a.ToString());
            Assert.Equal(7, utils.tryInt("7"));
            Assert.Equal(0, utils.tryInt("7a"));
        }

        [Fact]
        public void GetNodeValue()
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml("<a><b>valor</b></a>");
            Assert.Equal("valor", utils.GetNodeValue(doc, "/a/b"));
            Assert.Equal("", utils.GetNodeValue(doc, "/a/c"));
            // An invalid XPath expression yields an empty string, the same as a missing node.
            Assert.Equal("", utils.GetNodeValue(doc, "/a/["));
        }

        [Fact]
        public void FolderAndFileHelpers()
        {
            utils.CreateDir(szDir + "a\\b");
            utils.CreateDir(szDir + "c");
            File.WriteAllText(szDir + "a\\uno.xml", "nuevo");
            File.WriteAllText(szDir + "a\\dos.txt", "dos");
            File.WriteAllText(szDir + "c\\uno.xml", "viejo");

            // The existing uno.xml in c is overwritten with the source copy, and subfolders of the
            // source stay in place.
            utils.MoveFiles(szDir + "a", szDir + "c");
            Assert.Equal("nuevo", File.ReadAllText(szDir + "c\\uno.xml"));
            Assert.Empty(Directory.GetFiles(szDir + "a"));
            Assert.True(Directory.Exists(szDir + "a\\b"));

            utils.CleanDir(szDir + "c", "*.xml");
            Assert.Equal(new string[] { "dos.txt" }, Array.ConvertAll(Directory.GetFiles(szDir + "c"), Path.GetFileName));

            utils.MoveFile(szDir + "c\\dos.txt", szDir + "tres.txt");
            utils.DeleteFile(szDir + "tres.txt");
            Assert.False(File.Exists(szDir + "tres.txt"));

            utils.RemoveDir(szDir + "a");
            Assert.False(Directory.Exists(szDir + "a"));
            // Trailing whitespace is trimmed before the separator is added.
            Assert.Equal("C:\\in\\", Utils.AddSlash("C:\\in "));
        }
    }
}
