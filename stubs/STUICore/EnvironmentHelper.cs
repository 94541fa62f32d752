// Stand-in for STUICore.EnvironmentHelper: facts about the Windows installation, answered from this machine.
using System;
using System.IO;
using System.Linq;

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

        /// <summary>The burning engine of the backup service (its stand-in) is always there.</summary>
        public static bool IsBurningEngineReady()
        {
            return true;
        }

        /// <summary>No web update restarts this machine.</summary>
        public static bool IsRebootingFormWebUpdate()
        {
            return false;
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

        /// <summary>Name of the operating system (shown in the activity log).</summary>
        public static string GetOSName()
        {
            return Environment.OSVersion.VersionString;
        }

        /// <summary>Number of real disks that hold the stand-in drives.</summary>
        public static int GetNbInternalDisks()
        {
            return Machine.Drives().Select(d => new DriveInfo(d.DriveLetter).Name).Distinct().Count();
        }

        /// <summary>Whether the user's culture shows the time on 24 hours.</summary>
        public static bool Is24Hours()
        {
            return System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern.Contains("H");
        }

        /// <summary>The installed version: the version of the program's configuration (DataSafe.xml), else the program's own.</summary>
        public static string GetSoftwareInstallerVersion()
        {
            string config = System.Configuration.ConfigurationManager.AppSettings["configFile"];
            System.Xml.Linq.XElement version = File.Exists(config) ? System.Xml.Linq.XDocument.Load(config).Root.Element("version") : null;
            if (version != null)
                return version.Value;
            System.Reflection.Assembly program = System.Reflection.Assembly.GetEntryAssembly() ?? typeof(EnvironmentHelper).Assembly;
            return program.GetName().Version.ToString();
        }
    }
}
