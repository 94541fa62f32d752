// Stand-in for STUICore.EnvironmentHelper: facts about the Windows installation, answered from this machine.
using System;
using System.IO;

namespace STUICore
{
    public class EnvironmentHelper
    {
        /// <summary>Copies the system drive's boot manager (C/bootmgr) to the recovery partition when there is one.</summary>
        public static void CopyBootMgrToRp()
        {
            string bootMgr = Machine.Folder("Drives", "C", "bootmgr");
            string rp = Machine.Folder("RP");
            if (File.Exists(bootMgr) && Directory.Exists(rp))
                File.Copy(bootMgr, Path.Combine(rp, "bootmgr"), true);
        }

        /// <summary>Removes the Windows compatibility mode set on the program; there is none here.</summary>
        public static void DeleteCompatibilityMode()
        {
        }

        public static bool IsWinXP()
        {
            return false;
        }

        public static bool isX64Platform()
        {
            return Environment.Is64BitOperatingSystem;
        }

        /// <summary>Path of the online backup application; it is not installed on this machine.</summary>
        public static string GetDataSafeOnlineApplicationPath()
        {
            return string.Empty;
        }

        public static string GetSoftwareInstallerVersion()
        {
            System.Reflection.Assembly program = System.Reflection.Assembly.GetEntryAssembly() ?? typeof(EnvironmentHelper).Assembly;
            return program.GetName().Version.ToString();
        }
    }
}
