// Part of the recovery-media stand-ins: the burners (Root/Burners/<name>/) and USB keys (Root/Usb/<name>/)
// of the stand-in machine, the files that go on media (recovery set, burn lists) and their split disc by disc.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;

namespace STUICore
{
    /// <summary>One piece of a file on a medium: Length bytes from Offset of Source, written as Target.</summary>
    internal class MediaPiece
    {
        public string Source;
        public string Target;
        public long Offset;
        public long Length;
    }

    /// <summary>A stand-in burner Root/Burners/&lt;name&gt;/: tray/ is the disc in it, tray.media its type and size.</summary>
    internal class StandInBurner
    {
        public const string DefaultMedia = "ST_MEDIA_TYPE_DVD_R 4700000000";

        public StandInBurner(string folder)
        {
            Folder = folder;
        }

        public string Folder { get; private set; }
        public string Name { get { return Path.GetFileName(Folder); } }
        public string Tray { get { return Path.Combine(Folder, "tray"); } }
        public bool HasDisc { get { return Directory.Exists(Tray); } }
        public bool IsBlank { get { return HasDisc && Directory.GetFileSystemEntries(Tray).Length == 0; } }

        /// <summary>A disc marked damaged (tray.damaged) cannot be written.</summary>
        public bool IsDamaged { get { return File.Exists(Tray + ".damaged"); } }

        public ST_MEDIA_TYPE MediaType { get { return (ST_MEDIA_TYPE)Enum.Parse(typeof(ST_MEDIA_TYPE), Media()[0]); } }
        public long Capacity { get { return long.Parse(Media()[1]); } }

        private string[] Media()
        {
            string file = Tray + ".media";
            return (File.Exists(file) ? File.ReadAllText(file).Trim() : DefaultMedia).Split(' ');
        }

        /// <summary>The burners of the machine, by name.</summary>
        public static List<StandInBurner> All()
        {
            List<StandInBurner> burners = new List<StandInBurner>();
            foreach (string d in StandInMedia.SortedFolders(Machine.Folder("Burners")))
                burners.Add(new StandInBurner(d));
            return burners;
        }

        public static StandInBurner Get(int index)
        {
            List<StandInBurner> all = All();
            return index >= 0 && index < all.Count ? all[index] : null;
        }

        /// <summary>Takes the disc out of the tray into &lt;into&gt;/&lt;n&gt;/ and puts a blank of the same type in.</summary>
        public string Eject(string into, bool putBlank)
        {
            string dir = Path.Combine(Folder, into);
            Directory.CreateDirectory(dir);
            string target = Path.Combine(dir, (Directory.GetDirectories(dir).Length + 1).ToString());
            Directory.Move(Tray, target);
            File.Delete(Tray + ".damaged");
            if (putBlank)
                Directory.CreateDirectory(Tray);
            return target;
        }
    }

    internal static class StandInMedia
    {
        public static List<string> SortedFolders(string parent)
        {
            List<string> folders = Directory.Exists(parent) ? new List<string>(Directory.GetDirectories(parent)) : new List<string>();
            folders.Sort(StringComparer.Ordinal);
            return folders;
        }

        /// <summary>The USB keys of the machine, by name (capacity in Root/Usb/&lt;name&gt;.size).</summary>
        public static List<string> UsbKeys()
        {
            return SortedFolders(Machine.Folder("Usb"));
        }

        /// <summary>
        /// Makes a path handed over by the code (backslashes, trailing separator) usable here. One on a drive letter
        /// ("C:\System Recovery Vista") is in that drive's folder Root/Drives/&lt;L&gt;, its last name matched
        /// regardless of case as on Windows ("images.lst" finds Images.lst).
        /// </summary>
        public static string Local(string path)
        {
            path = path.Replace('\\', '/').TrimEnd('/');
            if (path.Length > 1 && path[1] == ':')
            {
                path = Machine.Folder("Drives", path.Substring(0, 1).ToUpperInvariant()) + path.Substring(2);
                string folder = Path.GetDirectoryName(path);
                if (!File.Exists(path) && !Directory.Exists(path) && Directory.Exists(folder))
                    path = Directory.GetFileSystemEntries(folder).FirstOrDefault(e => string.Equals(e, path, StringComparison.OrdinalIgnoreCase)) ?? path;
            }
            return path;
        }

        /// <summary>The recovery set: what recovery media hold, from the recovery partition.</summary>
        public static List<KeyValuePair<string, string>> RecoveryFiles()
        {
            string rp = Machine.Folder("RP");
            List<KeyValuePair<string, string>> files = new List<KeyValuePair<string, string>>();
            foreach (string entry in new string[] { "Preload", "boot", "sources", "images.lst" })
                Add(files, Path.Combine(rp, entry), entry);
            files.RemoveAll(f => f.Value == "boot/strcdc.ini");
            return files;
        }

        /// <summary>The files of a folder (or one file), each with its path on the medium below target.</summary>
        public static List<KeyValuePair<string, string>> FolderFiles(string source, string target)
        {
            List<KeyValuePair<string, string>> files = new List<KeyValuePair<string, string>>();
            Add(files, source, target);
            return files;
        }

        private static void Add(List<KeyValuePair<string, string>> files, string source, string target)
        {
            if (File.Exists(source))
                files.Add(new KeyValuePair<string, string>(source, target));
            else if (Directory.Exists(source))
            {
                List<string> entries = new List<string>(Directory.GetFileSystemEntries(source));
                entries.Sort(StringComparer.Ordinal);
                foreach (string e in entries)
                    Add(files, e, target.Length == 0 ? Path.GetFileName(e) : target + "/" + Path.GetFileName(e));
            }
        }

        /// <summary>Writes a burn list: &lt;Factory&gt; with one &lt;FILE&gt;&lt;FullPath&gt; per entry of the folder.</summary>
        public static void WriteBurnList(string folder, string xmlFile)
        {
            XmlDocument doc = new XmlDocument();
            XmlElement factory = doc.CreateElement("Factory");
            doc.AppendChild(factory);
            List<string> entries = new List<string>(Directory.GetFileSystemEntries(folder));
            entries.Sort(StringComparer.Ordinal);
            foreach (string e in entries)
                factory.AppendChild(doc.CreateElement("FILE")).AppendChild(doc.CreateElement("FullPath")).AppendChild(doc.CreateCDataSection(e));
            doc.Save(xmlFile);
        }

        /// <summary>The files of a burn list: each FullPath (a file or a folder) goes on the medium under its own name.</summary>
        public static List<KeyValuePair<string, string>> BurnListFiles(string xmlFile, out int deviceId)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(Local(xmlFile));
            XmlElement media = (XmlElement)doc.SelectSingleNode("//Media[@Id]");
            deviceId = media != null ? int.Parse(media.GetAttribute("Id")) : -1;
            List<KeyValuePair<string, string>> files = new List<KeyValuePair<string, string>>();
            foreach (XmlNode path in doc.SelectNodes("//FILE/FullPath"))
            {
                string source = Local(path.InnerText.Trim());
                Add(files, source, Path.GetFileName(source));
            }
            return files;
        }

        public static long Size(List<KeyValuePair<string, string>> files)
        {
            long size = 0;
            foreach (KeyValuePair<string, string> f in files)
                size += new FileInfo(f.Key).Length;
            return size;
        }

        /// <summary>The MB that so many bytes need (rounded up), as the handlers report sizes.</summary>
        public static long Megabytes(long bytes)
        {
            return (bytes + (1 << 20) - 1) >> 20;
        }

        /// <summary>
        /// Spreads the files over media of the given capacity, in order. A file that does not fit in
        /// what is left starts the next medium; a file larger than a medium is split into pieces
        /// named &lt;file&gt;.001, .002, ... that fill the media one after the other.
        /// </summary>
        public static List<List<MediaPiece>> Split(List<KeyValuePair<string, string>> files, long capacity)
        {
            List<List<MediaPiece>> media = new List<List<MediaPiece>>();
            media.Add(new List<MediaPiece>());
            long free = capacity;
            foreach (KeyValuePair<string, string> f in files)
            {
                long length = new FileInfo(f.Key).Length;
                if (length > free && length <= capacity && media[media.Count - 1].Count > 0)
                {
                    media.Add(new List<MediaPiece>());
                    free = capacity;
                }
                if (length <= free)
                {
                    media[media.Count - 1].Add(new MediaPiece { Source = f.Key, Target = f.Value, Length = length });
                    free -= length;
                    continue;
                }
                for (long offset = 0, part = 1; offset < length; part++)
                {
                    if (free == 0)
                    {
                        media.Add(new List<MediaPiece>());
                        free = capacity;
                    }
                    long n = Math.Min(free, length - offset);
                    media[media.Count - 1].Add(new MediaPiece { Source = f.Key, Target = f.Value + "." + part.ToString("000"), Offset = offset, Length = n });
                    offset += n;
                    free -= n;
                }
            }
            return media;
        }

        /// <summary>
        /// Writes the pieces below a folder, reporting the percentage written. Returns false when
        /// cancelled (cancel() answers true) before the end.
        /// </summary>
        public static bool Write(List<MediaPiece> pieces, string folder, Action<int> progress, Func<bool> cancel)
        {
            long total = 0, done = 0;
            int shown = -1;
            foreach (MediaPiece p in pieces)
                total += p.Length;
            byte[] buffer = new byte[1 << 20];
            foreach (MediaPiece p in pieces)
            {
                if (cancel())
                    return false;
                string target = Path.Combine(folder, p.Target);
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                using (FileStream input = File.OpenRead(p.Source))
                using (FileStream output = File.Create(target))
                {
                    input.Position = p.Offset;
                    for (long left = p.Length; left > 0; )
                    {
                        int n = input.Read(buffer, 0, (int)Math.Min(buffer.Length, left));
                        output.Write(buffer, 0, n);
                        left -= n;
                        done += n;
                        if (done * 100 / total != shown)
                            progress(shown = (int)(done * 100 / total));
                    }
                }
            }
            if (shown != 100)
                progress(100);
            return true;
        }

        /// <summary>The pieces that copy files whole.</summary>
        public static List<MediaPiece> Pieces(List<KeyValuePair<string, string>> files)
        {
            List<MediaPiece> pieces = new List<MediaPiece>();
            foreach (KeyValuePair<string, string> f in files)
                pieces.Add(new MediaPiece { Source = f.Key, Target = f.Value, Length = new FileInfo(f.Key).Length });
            return pieces;
        }

        /// <summary>The pieces that copy a folder as it is (an image onto a disc).</summary>
        public static List<MediaPiece> Copy(string folder)
        {
            return Pieces(FolderFiles(folder, ""));
        }

        /// <summary>Compares what was written with its pieces, reporting the percentage checked.</summary>
        public static bool Verify(List<MediaPiece> pieces, string folder, Action<int> progress)
        {
            for (int i = 0; i < pieces.Count; i++)
            {
                MediaPiece p = pieces[i];
                string target = Path.Combine(folder, p.Target);
                if (!File.Exists(target) || new FileInfo(target).Length != p.Length)
                    return false;
                using (FileStream a = File.OpenRead(p.Source))
                using (FileStream b = File.OpenRead(target))
                {
                    a.Position = p.Offset;
                    byte[] x = new byte[1 << 16], y = new byte[1 << 16];
                    for (long left = p.Length; left > 0; left -= x.Length)
                    {
                        int n = a.Read(x, 0, (int)Math.Min(x.Length, left));
                        if (b.Read(y, 0, n) != n)
                            return false;
                        for (int k = 0; k < n; k++)
                            if (x[k] != y[k])
                                return false;
                    }
                }
                progress((i + 1) * 100 / pieces.Count);
            }
            return true;
        }

        public static void Empty(string folder)
        {
            if (Directory.Exists(folder))
                Directory.Delete(folder, true);
            Directory.CreateDirectory(folder);
        }
    }
}
