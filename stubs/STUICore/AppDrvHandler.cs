// Stand-in for STUICore.AppDrvHandler: the applications, utilities and drivers saved on the recovery partition.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;
using SftBRCC;

namespace STUICore
{
    /// <summary>
    /// The items are listed in Root/RP/Apdr/apdr.lst, one a line, tab-separated: kind (Application, Utility
    /// or Driver), driver category (a DriverType name, drivers only), description, version, installer (relative
    /// to Root/RP/Apdr) and icon (in the installer's folder). Installing an item runs its installer with /bin/sh in the
    /// installer's folder, the system drive as argument; exit code 0 is a success.
    /// </summary>
    public class AppDrvHandler
    {
        public delegate void InstallationDoneFunction(InstallationStatus status);

        /// <summary>How long an installer may run before it counts as giving no answer.</summary>
        public static TimeSpan InstallTimeout = TimeSpan.FromMinutes(30);

        private readonly SynchronizationContext context = SynchronizationContext.Current;

        public AppDrvHandler(BRCCHandlerBase brccHandler)
        {
        }

        public Action InitializeDoneFunc { get; set; }
        public InstallationDoneFunction InstallationDoneFunc { get; set; }

        public void Initialize()
        {
            if (InitializeDoneFunc != null)
                InitializeDoneFunc();
        }

        public int GetApplicationsCount()
        {
            return Items("Application").Count;
        }

        public int GetUtilitiesCount()
        {
            return Items("Utility").Count;
        }

        public int GetDriversCount()
        {
            return Items("Driver").Count;
        }

        /// <summary>Number of drivers of every category.</summary>
        public Dictionary<DriverType, int> GetDriversNumber()
        {
            Dictionary<DriverType, int> numbers = new Dictionary<DriverType, int>();
            foreach (DriverType type in Enum.GetValues(typeof(DriverType)))
                numbers[type] = 0;
            foreach (string[] item in Items("Driver"))
                numbers[(DriverType)Enum.Parse(typeof(DriverType), item[1])]++;
            return numbers;
        }

        /// <summary>The items of the state's kind (of its driver category for SingleMove).</summary>
        public List<RecoveryItem> GetRecoveryItems(AppDrvState state)
        {
            string kind = Kind(state.RecoveryType);
            List<string[]> items = Items(kind);
            List<RecoveryItem> result = new List<RecoveryItem>();
            for (int i = 0; i < items.Count; i++)
            {
                string[] f = items[i];
                if (kind == "Driver" && state.RecoveryType == RecoveryType.SingleMove && f[1] != state.DriverType.ToString())
                    continue;
                DescItem desc = new DescItem { Desc = f[2], Type = kind, TypeForDisplay = kind, Version = f[3], Path = Installer(f), IconLocation = f[5] };
                result.Add(new RecoveryItem { Index = i, Description = f[2], DescItem = desc });
            }
            return result;
        }

        public void InstallApplication(int index)
        {
            Install(Items("Application"), index);
        }

        public void InstallUtility(int index)
        {
            Install(Items("Utility"), index);
        }

        public void InstallDriver(int index)
        {
            Install(Items("Driver"), index);
        }

        /// <summary>Keeps the item being installed (Root/ProgramData/AppDrvRecoveryItem.txt), for a restart during the installation.</summary>
        public static void SaveRecoveryItemFromRestart(AppDrvState state, string message)
        {
            File.WriteAllText(Machine.ProgramData("AppDrvRecoveryItem.txt"),
                string.Join("\t", state.RecoveryType, state.RecoveryItem.Index, state.RecoveryItem.Description, message));
        }

        public static void DeleteRecoveryItem()
        {
            File.Delete(Machine.ProgramData("AppDrvRecoveryItem.txt"));
        }

        private void Install(List<string[]> items, int index)
        {
            string installer = index >= 0 && index < items.Count ? Installer(items[index]) : null;
            new Thread(() => Done(Run(installer))) { IsBackground = true, Name = "APDR install" }.Start();
        }

        private static InstallationStatus Run(string installer)
        {
            try
            {
                installer = installer.Replace('\\', '/');
                ProcessStartInfo psi = new ProcessStartInfo("/bin/sh", "\"" + installer + "\" \"" + Machine.Folder("Drives", "C") + "\"");
                psi.WorkingDirectory = Path.GetDirectoryName(installer);
                psi.UseShellExecute = false;
                using (Process p = Process.Start(psi))
                {
                    if (!p.WaitForExit((int)InstallTimeout.TotalMilliseconds))
                        return InstallationStatus.Unknown;
                    return p.ExitCode == 0 ? InstallationStatus.Success : InstallationStatus.Error;
                }
            }
            catch (Exception e)
            {
                UILoger.Log("APDR: installer " + installer + " failed: " + e.Message);
                return InstallationStatus.Error;
            }
        }

        private void Done(InstallationStatus status)
        {
            SendOrPostCallback report = s =>
            {
                if (InstallationDoneFunc != null)
                    InstallationDoneFunc(status);
            };
            if (context == null)
                report(null);
            else
                context.Post(report, null);
        }

        private static string Kind(RecoveryType type)
        {
            if (type == RecoveryType.Application || type == RecoveryType.AppAdr)
                return "Application";
            return type == RecoveryType.Utility ? "Utility" : "Driver";
        }

        /// <summary>Absolute path of the installer; the last separator is a backslash, as the item's folder is found by it.</summary>
        private static string Installer(string[] item)
        {
            string path = Path.Combine(Folder(), item[4].Replace('\\', '/'));
            return Path.GetDirectoryName(path) + "\\" + Path.GetFileName(path);
        }

        private static string Folder()
        {
            return Machine.Folder("RP", "Apdr");
        }

        /// <summary>The lines of apdr.lst of one kind, in their order.</summary>
        internal static List<string[]> Items(string kind)
        {
            List<string[]> items = new List<string[]>();
            string list = Path.Combine(Folder(), "apdr.lst");
            if (File.Exists(list))
                foreach (string line in File.ReadAllLines(list))
                {
                    string[] f = line.Split('\t');
                    if (f.Length >= 6 && f[0] == kind)
                        items.Add(f);
                }
            return items;
        }
    }
}
