// Stand-in for STUICore.RestoreExManager: lists the files of a recovery point and copies chosen files
// back out of recovery points, asking the page about files already there (its answer comes back in
// BRCCHandlerBase.dwRetVal; 2 there means the user stopped the restore).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using SftBRCC;

namespace STUICore
{
    public class RestoreExManager
    {
        public delegate void EnumarateContentDoneFunction(RecoveryImageFileCollection files);
        public delegate void GetPartsNumberDoneFunction(Dictionary<string, string> partsNumber);

        /// <summary>Return code of an extraction the user stopped.</summary>
        public const uint ExtractionCancelled = 268437505;

        public EnumarateContentDoneFunction EnumarateContentDoneFunc;
        public GetPartsNumberDoneFunction GetPartsNumberDone;
        public Action<string, DateTime, DateTime> ExtractFileOverWriteHandlingFunc;
        public Action<int> ExtractFileSetPositionFunc;
        public Action<object> ExtractFileDoneFunc;
        public Action<string> RestoreFileExtractionErrorFunc;
        public bool ExtractErrorFullDisk;
        /// <summary>Files found by the last EnumerateContent.</summary>
        public List<string> enumerateList = new List<string>();

        private readonly BRCCHandlerBase m_BRCCHandler;
        private readonly SynchronizationContext context;

        public RestoreExManager(BRCCHandlerBase brccHandler)
        {
            m_BRCCHandler = brccHandler;
            context = SynchronizationContext.Current ?? new SynchronizationContext();
        }

        /// <summary>Partitions a point holds besides the system one (name, drive letter): none, points hold drive C only.</summary>
        public void GetPartsNumber(string point)
        {
            context.Post(state => { if (GetPartsNumberDone != null) GetPartsNumberDone(new Dictionary<string, string>()); }, null);
        }

        /// <summary>
        /// Lists the files of the point, named as on the drive they were saved from ("C:\Users\a.txt");
        /// letter names that drive; the system drive C when it is no letter (the install path's "/"); "?" = none.
        /// </summary>
        public void EnumerateContent(string point, string letter)
        {
            new Thread(() =>
            {
                string folder = StandInMedia.Local(point);
                string drive = letter.Length == 1 && (char.IsLetter(letter[0]) || letter == "?") ? letter.ToUpperInvariant() : "C";
                RecoveryImageFileCollection files = new RecoveryImageFileCollection();
                if (Directory.Exists(folder))
                {
                    files.AddRange(Directory.GetFiles(folder, "*", SearchOption.AllDirectories).OrderBy(f => f, StringComparer.Ordinal)
                        .Select(f => new RecoveryImageFile(drive + @":\" + f.Substring(folder.Length + 1).Replace('/', '\\'), point)));
                }
                enumerateList = files.Select(f => f.ArchiveFileName).ToList();
                context.Post(state => { if (EnumarateContentDoneFunc != null) EnumarateContentDoneFunc(files); }, null);
            }) { IsBackground = true }.Start();
        }

        /// <summary>
        /// Restores the files listed in an extraction file: first line the target folder (empty = where
        /// they were), then per file "point folder TAB C:\path [TAB yyyyMMdd HH:mm:ss of the point when
        /// copies from several points go together]". Below the target folder files keep their path.
        /// </summary>
        public void ExtractFiles(string extractionFile)
        {
            m_BRCCHandler.LastError = 0;
            m_BRCCHandler.dwRetVal = 0;
            ExtractErrorFullDisk = false;
            string[] lines = File.ReadAllLines(extractionFile);
            new Thread(() => Extract(lines[0], lines.Skip(1).Where(l => l != "").Select(l => l.Split('\t')).ToList())) { IsBackground = true }.Start();
        }

        private void Extract(string target, List<string[]> items)
        {
            object returnCode = null;
            bool overwriteAll = false;
            for (int i = 0; i < items.Count && returnCode == null; i++)
            {
                string name = items[i][1], relative = name.Substring(3).Replace('\\', '/');
                FileInfo source = new FileInfo(StandInMedia.Local(items[i][0]) + "/" + relative);
                string dest = Path.Combine(target == "" ? Machine.Folder("Drives", name.Substring(0, 1)) : target, relative);
                DateTime pointDate;
                if (items[i].Length > 2 && DateTime.TryParseExact(items[i][2], "yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out pointDate))
                {
                    dest = Path.Combine(Path.GetDirectoryName(dest), Path.GetFileNameWithoutExtension(dest) + pointDate.ToString(" (yyyy-MM-dd HH-mm-ss)") + Path.GetExtension(dest));
                }
                RestoreInfos.AskDuplicationOption answer = RestoreInfos.AskDuplicationOption.Overwrite;
                if (File.Exists(dest) && !overwriteAll && !Ask(dest, source.LastWriteTime, File.GetLastWriteTime(dest), out answer))
                {
                    returnCode = ExtractionCancelled;
                    break;
                }
                overwriteAll |= answer == RestoreInfos.AskDuplicationOption.ApplyOverwriteAll;
                if (answer == RestoreInfos.AskDuplicationOption.Rename)
                {
                    dest = FreeName(dest);
                }
                if (answer != RestoreInfos.AskDuplicationOption.Cancel)
                {
                    Copy(source, dest, name);
                }
                if (Progress((i + 1) * 100 / items.Count))
                {
                    returnCode = ExtractionCancelled;
                }
            }
            context.Post(state => { if (ExtractFileDoneFunc != null) ExtractFileDoneFunc(returnCode); }, null);
        }

        private void Copy(FileInfo source, string dest, string name)
        {
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(dest));
                if (source.Length > FreeSpace(dest) + (File.Exists(dest) ? new FileInfo(dest).Length : 0))
                {
                    throw new IOException("Disk full", unchecked((int)0x80070070));
                }
                source.CopyTo(dest, true);
            }
            catch (IOException e)
            {
                ExtractErrorFullDisk |= e.HResult == unchecked((int)0x80070070) || e.HResult == unchecked((int)0x80070027);
                if (!ExtractErrorFullDisk)
                {
                    m_BRCCHandler.LastError = 1;
                }
                context.Send(state => { if (RestoreFileExtractionErrorFunc != null) RestoreFileExtractionErrorFunc(name); }, null);
            }
        }

        /// <summary>Asks the page about a file already there; false when the user had stopped the restore.</summary>
        private bool Ask(string dest, DateTime pointFileDate, DateTime fileDate, out RestoreInfos.AskDuplicationOption answer)
        {
            RestoreInfos.AskDuplicationOption reply = RestoreInfos.AskDuplicationOption.Cancel;
            bool stopped = false;
            context.Send(state =>
            {
                stopped = Convert.ToInt32(m_BRCCHandler.dwRetVal) == 2;
                if (!stopped && ExtractFileOverWriteHandlingFunc != null)
                {
                    ExtractFileOverWriteHandlingFunc(dest, pointFileDate, fileDate);
                    reply = (RestoreInfos.AskDuplicationOption)Convert.ToInt32(m_BRCCHandler.dwRetVal);
                    // The answer is taken: left there, a Rename (2) would read as a stop.
                    m_BRCCHandler.dwRetVal = 0;
                }
            }, null);
            answer = reply;
            return !stopped;
        }

        /// <summary>Reports progress; true when the user has stopped the restore.</summary>
        private bool Progress(int percent)
        {
            bool stopped = false;
            context.Send(state =>
            {
                stopped = Convert.ToInt32(m_BRCCHandler.dwRetVal) == 2;
                if (!stopped && ExtractFileSetPositionFunc != null)
                {
                    ExtractFileSetPositionFunc(percent);
                }
            }, null);
            return stopped;
        }

        /// <summary>"a.txt" gives the first of "a (1).txt", "a (2).txt"... not taken.</summary>
        private static string FreeName(string path)
        {
            string candidate = path;
            for (int n = 1; File.Exists(candidate); n++)
            {
                candidate = Path.Combine(Path.GetDirectoryName(path), Path.GetFileNameWithoutExtension(path) + " (" + n + ")" + Path.GetExtension(path));
            }
            return candidate;
        }

        /// <summary>Free bytes where a file goes: the stand-in drive's, else the real disk's.</summary>
        private static long FreeSpace(string path)
        {
            DrvInfo drive = Machine.Drives().FirstOrDefault(d => path.StartsWith(d.DriveLetter, StringComparison.Ordinal));
            return drive != null ? drive.FreeSpace : new DriveInfo(Path.GetDirectoryName(path)).AvailableFreeSpace;
        }
    }
}
