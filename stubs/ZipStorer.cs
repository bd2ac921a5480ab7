// Stand-in for the ZipStorer class that Utils' zip helpers call (not served by NuGet): only the
// members Utils uses, handing the work on to System.IO.Compression.ZipArchive.
using System.Collections.Generic;

namespace System.IO.Compression
{
    public class ZipStorer
    {
        public enum Compression { Store, Deflate }

        public class ZipFileEntry
        {
            public string FilenameInZip;
            internal ZipArchiveEntry Entry;
        }

        private ZipArchive _archive;

        private ZipStorer(string filename, ZipArchiveMode mode)
        {
            FileStream stream = new FileStream(filename, mode == ZipArchiveMode.Create ? FileMode.Create : FileMode.Open, mode == ZipArchiveMode.Create ? FileAccess.ReadWrite : FileAccess.Read);
            _archive = new ZipArchive(stream, mode);
        }

        /// <summary>
        /// The comment argument is ignored in this stub, while ZipStorer stores it as the archive
        /// comment.
        /// </summary>
        public static ZipStorer Create(string filename, string comment)
        {
            return new ZipStorer(filename, ZipArchiveMode.Create);
        }

        public static ZipStorer Open(string filename, FileAccess access)
        {
            return new ZipStorer(filename, access == FileAccess.Read ? ZipArchiveMode.Read : ZipArchiveMode.Update);
        }

        /// <summary>
        /// The comment argument is dropped in this stub, while ZipStorer stores it with the entry.
        /// </summary>
        public void AddFile(Compression method, string pathname, string filenameInZip, string comment)
        {
            ZipArchiveEntry entry = _archive.CreateEntry(filenameInZip, method == Compression.Store ? CompressionLevel.NoCompression : CompressionLevel.Optimal);
            using (Stream target = entry.Open())
            using (FileStream source = File.OpenRead(pathname))
            {
                source.CopyTo(target);
            }
        }

        public List<ZipFileEntry> ReadCentralDir()
        {
            List<ZipFileEntry> result = new List<ZipFileEntry>();
            foreach (ZipArchiveEntry entry in _archive.Entries)
            {
                result.Add(new ZipFileEntry { FilenameInZip = entry.FullName, Entry = entry });
            }
            return result;
        }

        public bool ExtractFile(ZipFileEntry zfe, string filename)
        {
            string dir = Path.GetDirectoryName(filename);
            if (string.IsNullOrEmpty(dir) == false) Directory.CreateDirectory(dir);
            using (Stream source = zfe.Entry.Open())
            using (FileStream target = File.Create(filename))
            {
                source.CopyTo(target);
            }
            return true;
        }

        public void Close()
        {
            _archive.Dispose();
        }
    }
}
