// Stand-in for ComponentOne C1.C1Zip (C1ZipFile, its entry list and progress event), written on System.IO.Compression.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;

namespace C1.C1Zip
{
    public delegate void ZipProgressEventHandler(object sender, ZipProgressEventArgs e);

    public class ZipProgressEventArgs : EventArgs
    {
    }

    /// <summary>One entry of the archive; a folder entry ends in '/' inside the archive and reports FileAttributes.Directory.</summary>
    public class ZipEntry
    {
        internal string FullName;

        internal ZipEntry(string fullName) { FullName = fullName; }

        public string FileName { get { return FullName.TrimEnd('/'); } }

        public FileAttributes Attributes
        {
            get { return FullName.EndsWith("/") ? FileAttributes.Directory : FileAttributes.Archive; }
        }
    }

    /// <summary>The entries of a C1ZipFile. Add writes into an archive made by Create; Extract and Remove work on one made by Open.</summary>
    public class ZipEntries
    {
        private readonly C1ZipFile Owner;
        internal readonly List<ZipEntry> List = new List<ZipEntry>();
        internal readonly List<string> Removed = new List<string>();

        internal ZipEntries(C1ZipFile owner) { Owner = owner; }

        public int Count { get { return List.Count; } }

        public ZipEntry this[int index] { get { return List[index]; } }

        /// <summary>Adds a file under its own name.</summary>
        public void Add(string fileName)
        {
            Add(fileName, 0);
        }

        /// <summary>Adds a file or folder; the entry name keeps pathLevels parent folders: "…\Daten\briefe\a.rtf" at level 1 is "briefe/a.rtf".</summary>
        public void Add(string path, int pathLevels)
        {
            ZipArchive archive = Owner.Writer();
            string[] parts = path.TrimEnd('/', '\\').Split(new char[] { '/', '\\' }, StringSplitOptions.RemoveEmptyEntries);
            int first = Math.Max(0, parts.Length - 1 - pathLevels);
            string name = string.Join("/", parts, first, parts.Length - first);
            if (Directory.Exists(path))
            {
                archive.CreateEntry(name + "/");
                List.Add(new ZipEntry(name + "/"));
            }
            else
            {
                // Throws FileNotFoundException for a missing file, as the callers expect from an Add.
                using (FileStream source = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                using (Stream target = archive.CreateEntry(name, CompressionLevel.Optimal).Open())
                    source.CopyTo(target);
                List.Add(new ZipEntry(name));
            }
            Owner.OnProgress();
        }

        /// <summary>Writes the entry to destFile, creating its folder and overwriting an existing file.</summary>
        public void Extract(string entryName, string destFile)
        {
            ZipArchiveEntry entry = Owner.Reader().GetEntry(Find(entryName).FullName);
            string folder = Path.GetDirectoryName(Path.GetFullPath(destFile));
            Directory.CreateDirectory(folder);
            if (File.Exists(destFile) && (File.GetAttributes(destFile) & FileAttributes.ReadOnly) != 0)
            {
                if (!Owner.OverwriteReadOnly)
                    throw new IOException("Die Zieldatei ist schreibgeschützt: " + destFile);
                File.SetAttributes(destFile, FileAttributes.Normal);
            }
            using (Stream source = entry.Open())
            using (FileStream target = new FileStream(destFile, FileMode.Create, FileAccess.Write))
                source.CopyTo(target);
            Owner.OnProgress();
        }

        /// <summary>Takes the entry out of the list at once; the archive file is rewritten without it on Close.</summary>
        public void Remove(string entryName)
        {
            ZipEntry entry = Find(entryName);
            List.Remove(entry);
            Removed.Add(entry.FullName);
        }

        private ZipEntry Find(string entryName)
        {
            foreach (ZipEntry entry in List)
                if (string.Equals(entry.FileName, entryName.TrimEnd('/'), StringComparison.OrdinalIgnoreCase))
                    return entry;
            throw new ArgumentException("Eintrag nicht gefunden: " + entryName);
        }
    }

    public class C1ZipFile
    {
        private string FileName;
        private ZipArchive WriteArchive;
        private ZipArchive ReadArchive;
        private ZipEntries _Entries;

        public event ZipProgressEventHandler Progress;

        public bool OverwriteReadOnly { get; set; }

        public ZipEntries Entries { get { return _Entries; } }

        public C1ZipFile()
        {
            _Entries = new ZipEntries(this);
        }

        /// <summary>Starts a new, empty archive; an existing file is replaced.</summary>
        public void Create(string fileName)
        {
            Close();
            WriteArchive = new ZipArchive(new FileStream(fileName, FileMode.Create, FileAccess.ReadWrite), ZipArchiveMode.Create);
            FileName = fileName;
        }

        /// <summary>Reads an existing archive into memory, so the file is not held open; throws for a missing or broken file.</summary>
        public void Open(string fileName)
        {
            Close();
            ReadArchive = new ZipArchive(new MemoryStream(File.ReadAllBytes(fileName)), ZipArchiveMode.Read);
            foreach (ZipArchiveEntry entry in ReadArchive.Entries)
                _Entries.List.Add(new ZipEntry(entry.FullName));
            FileName = fileName;
        }

        /// <summary>Finishes a created archive, or writes the removals of an opened one back to its file.</summary>
        public void Close()
        {
            if (WriteArchive != null)
                WriteArchive.Dispose();
            if (ReadArchive != null)
                ReadArchive.Dispose();
            if (_Entries.Removed.Count > 0)
            {
                using (ZipArchive archive = new ZipArchive(new FileStream(FileName, FileMode.Open, FileAccess.ReadWrite), ZipArchiveMode.Update))
                    foreach (string name in _Entries.Removed)
                    {
                        ZipArchiveEntry entry = archive.GetEntry(name);
                        if (entry != null) entry.Delete();
                    }
            }
            WriteArchive = ReadArchive = null;
            _Entries = new ZipEntries(this);
        }

        internal ZipArchive Writer()
        {
            if (WriteArchive == null) throw new InvalidOperationException("Das Archiv wurde nicht mit Create angelegt.");
            return WriteArchive;
        }

        internal ZipArchive Reader()
        {
            if (ReadArchive == null) throw new InvalidOperationException("Das Archiv wurde nicht mit Open geöffnet.");
            return ReadArchive;
        }

        internal void OnProgress()
        {
            if (Progress != null) Progress(this, new ZipProgressEventArgs());
        }
    }
}
