// Stand-in for STUICore.RepoTools: the system backup repository (repo chain) of this computer on a
// stand-in drive, X/System Recovery/<computer>/Images.lst plus one folder per recovery point (format:
// README), the drive recorded for it, and the restart script of the program.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using SftBRCC;

namespace STUICore
{
    public class RepoTools
    {
        internal const string DateFormat = "yyyy-MM-dd HH:mm:ss";

        public RepoTools(BRCCHandlerBase brccHandler)
        {
        }

        /// <summary>Number of recovery points in the repository (lines of its Images.lst).</summary>
        public static int GetCountRepos()
        {
            return ReadList(CurrentDrive()).Count;
        }

        /// <summary>Forgets the recorded repository drive (one that went missing); the next backup starts a new chain.</summary>
        public static void CreateNewRepoChain()
        {
            SaveLocation(null, null);
        }

        /// <summary>
        /// The recovery points of the repository, newest first, then the factory image. Each event:
        /// VP1 id, VP2 description, VP3 creation date (current culture), VP4 folder, VP5 creation date "yyyy-MM-dd HH:mm:ss".
        /// </summary>
        public List<BRCCEvent> GetListOfRepos(LabelTool labelTool)
        {
            List<BRCCEvent> list = GetListOfRepos(labelTool, RepoPath(CurrentDrive()) + "/Images.lst");
            BRCCEvent factory = GetFactoryRepo(labelTool);
            if (factory != null)
            {
                list.Add(factory);
            }
            return list;
        }

        /// <summary>The recovery points listed in an Images.lst, newest first; a folder named with its drive
        /// (as Vista recorded its points, "C:\System Recovery\RP0001") is given as it is.</summary>
        public List<BRCCEvent> GetListOfRepos(LabelTool labelTool, string imagesList)
        {
            string file = StandInMedia.Local(imagesList);
            string folder = Path.GetDirectoryName(file);
            return ReadListFile(file).AsEnumerable().Reverse()
                .Select(p => Event(p[0], p[3], DateTime.ParseExact(p[1], DateFormat, CultureInfo.InvariantCulture), p[2].Contains(":") ? p[2] : folder + "/" + p[2]))
                .ToList();
        }

        /// <summary>The factory image of the recovery partition (Preload/Base.wim), id 0; null when absent.</summary>
        public BRCCEvent GetFactoryRepo(LabelTool labelTool)
        {
            string preload = PathHelper.GetRecoveryPartitionLetterPath() + "Preload";
            string wim = Path.Combine(preload, "Base.wim");
            return File.Exists(wim) ? Event("0", labelTool.getLabel("IDS_FACTORY_IMAGE_DESCRIPTION"), File.GetLastWriteTime(wim), preload) : null;
        }

        /// <summary>Deletes the oldest recovery point of the repository (its folder and its line).</summary>
        public static void DeleteOldestRecoveryPoint()
        {
            string repo = RepoPath(CurrentDrive());
            List<string[]> points = ReadList(CurrentDrive());
            Directory.Delete(Path.Combine(repo, points[0][2]), true);
            File.WriteAllLines(Path.Combine(repo, "Images.lst"), points.Skip(1).Select(p => string.Join("\t", p)));
        }

        public static bool BatchFileForRestartExists()
        {
            return File.Exists(RestartScript());
        }

        public static void DeleteBatchFileForRestart()
        {
            File.Delete(RestartScript());
        }

        /// <summary>Writes a shell script that starts the program again with the same arguments.</summary>
        public static void CreateBatchFileForRestart()
        {
            string[] args = Environment.GetCommandLineArgs();
            // Started again as the launcher starts it, on the home page: a start page (COMP001) would come back at once.
            args = args.Where(a => !a.StartsWith("/page:", StringComparison.OrdinalIgnoreCase)).ToArray();
            string command = "cd '" + Environment.CurrentDirectory + "' && mono " + string.Join(" ", args.Select(a => "'" + a + "'")) + " &";
            File.WriteAllText(RestartScript(), "#!/bin/sh\nsleep 2\n" + command + "\n");
        }

        public static void RunRestartBatchFile()
        {
            Process.Start(new ProcessStartInfo("/bin/sh", "'" + RestartScript() + "'") { UseShellExecute = false });
        }

        /// <summary>The drive holding the repository of this computer, with FullPathRepoLocation set; null if none.</summary>
        internal static DrvInfo FindRepositoryDrive()
        {
            string drive = CurrentDrive();
            DrvInfo info = Machine.Drives().FirstOrDefault(d => d.DriveLetter == drive);
            if (info == null || !File.Exists(RepoPath(drive) + "/Images.lst"))
                return null;
            info.FullPathRepoLocation = RepoPath(drive);
            return info;
        }

        /// <summary>Repository folder of this computer on a drive ("letter" = the drive folder with a trailing '/').</summary>
        internal static string RepoPath(string drive)
        {
            return drive.Replace('\\', '/') + "System Recovery/" + Helper.getComputerName();
        }

        /// <summary>Lines of a drive's Images.lst, oldest first: id, creation date, folder, description.</summary>
        internal static List<string[]> ReadList(string drive)
        {
            return ReadListFile(RepoPath(drive) + "/Images.lst");
        }

        internal static void AppendToList(string drive, string id, DateTime created, string folder, string description)
        {
            File.AppendAllText(RepoPath(drive) + "/Images.lst", string.Join("\t", id, created.ToString(DateFormat, CultureInfo.InvariantCulture), folder, description) + "\n");
        }

        /// <summary>Bytes held by the repository on a drive.</summary>
        internal static long SizeOf(string drive)
        {
            return Machine.UsedSpace(RepoPath(drive));
        }

        internal static long ToMB(long bytes)
        {
            return (bytes + 1024 * 1024 - 1) / (1024 * 1024);
        }

        /// <summary>Recorded repository drive, and the drive it is to move to (SetMoveInfo); null when none.</summary>
        internal static string[] Location()
        {
            string[] lines = File.Exists(LocationFile()) ? File.ReadAllLines(LocationFile()) : new string[0];
            return new[] { lines.Length > 0 && lines[0] != "" ? lines[0] : null, lines.Length > 1 && lines[1] != "" ? lines[1] : null };
        }

        internal static void SaveLocation(string current, string pending)
        {
            File.WriteAllLines(LocationFile(), new[] { current ?? "", pending ?? "" });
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

        /// <summary>The system drive, Root/Drives/C/, what a system backup captures.</summary>
        internal static string SystemDrive
        {
            get { return Machine.Folder("Drives", "C") + "/"; }
        }

        private static string RestartScript()
        {
            return Machine.ProgramData("RestartDataSafe.sh");
        }

        private static string LocationFile()
        {
            return Machine.ProgramData("FsbLocation.txt");
        }

        private static List<string[]> ReadListFile(string file)
        {
            return File.Exists(file) ? File.ReadAllLines(file).Where(l => l.Trim() != "").Select(l => l.Split('\t')).ToList() : new List<string[]>();
        }

        private static BRCCEvent Event(string id, string description, DateTime created, string path)
        {
            return new BRCCEvent(0, id, description, created.ToString(CultureInfo.CurrentCulture), path, created.ToString(DateFormat, CultureInfo.InvariantCulture));
        }
    }
}
