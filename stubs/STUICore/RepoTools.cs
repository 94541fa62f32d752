// Stand-in for STUICore.RepoTools: the repository (repo chain) of recovery points on a stand-in
// drive, X/System Recovery/<ComputerName>/Images.lst plus one folder per point (format: README),
// the recorded repository drive, and the restart script.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using SftBRCC;

namespace STUICore
{
    public class RepoTools
    {
        public RepoTools(BRCCHandlerBase brccHandler)
        {
        }

        /// <summary>Recovery points in the repository on the current repository drive.</summary>
        public static int GetCountRepos()
        {
            return ReadList(CurrentDrive()).Count;
        }

        /// <summary>Forgets the recorded repository drive; the next backup starts a new chain.</summary>
        public static void CreateNewRepoChain()
        {
            SaveLocation(null, null);
        }

        /// <summary>Recovery points of the current repository, newest first, then the factory image.</summary>
        public List<BRCCEvent> GetListOfRepos(LabelTool labelTool)
        {
            List<BRCCEvent> list = GetListOfRepos(labelTool, RepoPath(CurrentDrive()) + @"\Images.lst");
            BRCCEvent factory = GetFactoryRepo(labelTool);
            if (factory != null)
            {
                list.Add(factory);
            }
            return list;
        }

        /// <summary>Recovery points listed in the given Images.lst, newest first.</summary>
        public List<BRCCEvent> GetListOfRepos(LabelTool labelTool, string imagesList)
        {
            string folder = imagesList.Substring(0, imagesList.Replace('/', '\\').LastIndexOf('\\'));
            return ReadListFile(Native(imagesList)).AsEnumerable().Reverse()
                .Select(p => Event(p[0], p[3], DateTime.ParseExact(p[1], DateFormat, CultureInfo.InvariantCulture), folder + @"\" + p[2]))
                .ToList();
        }

        /// <summary>The factory image of the recovery partition (Preload\Base.wim), id 0; null when absent.</summary>
        public BRCCEvent GetFactoryRepo(LabelTool labelTool)
        {
            string wim = Native(PathHelper.GetRecoveryPartitionLetterPath() + @"Preload\Base.wim");
            return File.Exists(wim) ? Event("0", labelTool.getLabel("IDS_FACTORY_IMAGE_DESCRIPTION"), File.GetLastWriteTime(wim), PathHelper.GetRecoveryPartitionLetterPath() + "Preload") : null;
        }

        /// <summary>Deletes the oldest recovery point of the current repository (its folder and its line).</summary>
        public static void DeleteOldestRecoveryPoint()
        {
            string drive = CurrentDrive(), repo = Native(RepoPath(drive));
            List<string[]> points = ReadList(drive);
            Directory.Delete(Path.Combine(repo, points[0][2]), true);
            File.WriteAllLines(Path.Combine(repo, "Images.lst"), points.Skip(1).Select(p => string.Join("\t", p)));
        }

        public static bool BatchFileForRestartExists()
        {
            return File.Exists(RestartScript);
        }

        /// <summary>Writes a script that starts the program again with the same arguments.</summary>
        public static void CreateBatchFileForRestart()
        {
            string args = string.Join(" ", Environment.GetCommandLineArgs().Skip(1).Select(a => "'" + a.Replace("'", "'\\''") + "'"));
            File.WriteAllText(RestartScript, "sleep 2\nexec mono '" + Assembly.GetEntryAssembly().Location + "' " + args + "\n");
        }

        public static void DeleteBatchFileForRestart()
        {
            File.Delete(RestartScript);
        }

        public static void RunRestartBatchFile()
        {
            Process.Start(new ProcessStartInfo("/bin/sh", "'" + RestartScript + "'") { UseShellExecute = false });
        }

        internal const string DateFormat = "yyyy-MM-dd HH:mm:ss";

        private static string RestartScript
        {
            get { return Machine.ProgramData("restart.sh"); }
        }

        private static string LocationFile
        {
            get { return Machine.ProgramData("FsbLocation.txt"); }
        }

        /// <summary>The system drive, Root/Drives/C/, what a system backup captures.</summary>
        internal static string SystemDrive
        {
            get { return Machine.Folder("Drives", "C") + "/"; }
        }

        /// <summary>Repository folder on a drive, as the code writes paths (drive + "System Recovery\...").</summary>
        internal static string RepoPath(string drive)
        {
            return drive + @"System Recovery\" + Environment.MachineName;
        }

        internal static string Native(string path)
        {
            return path.Replace('\\', '/');
        }

        /// <summary>Lines of a drive's Images.lst: id, creation date, folder, description.</summary>
        internal static List<string[]> ReadList(string drive)
        {
            return ReadListFile(Native(RepoPath(drive)) + "/Images.lst");
        }

        internal static void AppendToList(string drive, string id, DateTime created, string folder, string description)
        {
            File.AppendAllText(Native(RepoPath(drive)) + "/Images.lst", string.Join("\t", id, created.ToString(DateFormat, CultureInfo.InvariantCulture), folder, description) + "\n");
        }

        /// <summary>Bytes held by the repository on a drive.</summary>
        internal static long SizeOf(string drive)
        {
            string dir = Native(RepoPath(drive));
            return Directory.Exists(dir) ? new DirectoryInfo(dir).EnumerateFiles("*", SearchOption.AllDirectories).Sum(f => f.Length) : 0;
        }

        internal static long ToMB(long bytes)
        {
            return (bytes + 1024 * 1024 - 1) / (1024 * 1024);
        }

        /// <summary>Recorded repository drive, and the drive it is to move to; null when none.</summary>
        internal static string[] Location()
        {
            string[] lines = File.Exists(LocationFile) ? File.ReadAllLines(LocationFile) : new string[0];
            return new[] { lines.Length > 0 && lines[0] != "" ? lines[0] : null, lines.Length > 1 && lines[1] != "" ? lines[1] : null };
        }

        internal static void SaveLocation(string current, string pending)
        {
            File.WriteAllLines(LocationFile, new[] { current ?? "", pending ?? "" });
        }

        /// <summary>The recorded repository drive, else the data drive with the most free space, else the system drive.</summary>
        internal static string CurrentDrive()
        {
            string recorded = Location()[0];
            if (recorded != null)
            {
                return recorded;
            }
            DrvInfo best = Machine.Drives().Where(d => d.DriveLetter != SystemDrive).OrderByDescending(d => d.FreeSpace).FirstOrDefault();
            return best != null ? best.DriveLetter : SystemDrive;
        }

        internal static DrvInfo DriveOf(string letter)
        {
            return Machine.Drives().FirstOrDefault(d => d.DriveLetter == letter);
        }

        private static List<string[]> ReadListFile(string file)
        {
            return File.Exists(file) ? File.ReadAllLines(file).Where(l => l != "").Select(l => l.Split('\t')).ToList() : new List<string[]>();
        }

        private static BRCCEvent Event(string id, string description, DateTime created, string path)
        {
            return new BRCCEvent { VP1 = id, VP2 = description, VP3 = created.ToString(CultureInfo.CurrentCulture), VP4 = path, VP5 = created.ToString(DateFormat, CultureInfo.InvariantCulture) };
        }
    }
}
