// Stand-in for STUICore.RepoTools: the system backup repository (X/System Recovery/<computer>/Images.lst)
// and the restart script of the program.
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace STUICore
{
    public class RepoTools
    {
        /// <summary>Number of recovery points in the repository (lines of its Images.lst).</summary>
        public static int GetCountRepos()
        {
            DrvInfo drive = FindRepositoryDrive();
            if (drive == null)
                return 0;
            return File.ReadAllLines(Path.Combine(drive.FullPathRepoLocation, "Images.lst")).Count(l => l.Trim().Length > 0);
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
            string command = "cd '" + Environment.CurrentDirectory + "' && mono " + string.Join(" ", args.Select(a => "'" + a + "'")) + " &";
            File.WriteAllText(RestartScript(), "#!/bin/sh\nsleep 2\n" + command + "\n");
        }

        public static void RunRestartBatchFile()
        {
            Process.Start(new ProcessStartInfo("/bin/sh", "'" + RestartScript() + "'") { UseShellExecute = false });
        }

        /// <summary>The fixed drive holding the repository of this computer, with FullPathRepoLocation set; null if none.</summary>
        internal static DrvInfo FindRepositoryDrive()
        {
            foreach (DrvInfo drive in Machine.Drives())
            {
                string repo = Path.Combine(drive.DriveLetter + "System Recovery", Helper.getComputerName());
                if (File.Exists(Path.Combine(repo, "Images.lst")))
                {
                    drive.FullPathRepoLocation = repo;
                    return drive;
                }
            }
            return null;
        }

        private static string RestartScript()
        {
            return Machine.ProgramData("RestartDataSafe.sh");
        }
    }
}
