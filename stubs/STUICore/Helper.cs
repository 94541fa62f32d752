// Stand-in for STUICore.Helper, the outside library's grab-bag of user settings and shell helpers.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using SftBRCC;

namespace STUICore
{
    public class Helper
    {
        private static bool firstLaunch = true;

        /// <summary>Drive of the last repository location; empty when none was recorded.</summary>
        public static string LastRepoLocationDrive { get; set; }

        /// <summary>Forgets the drive of the last repository location.</summary>
        public static void CleanLastRepoLocationDrive()
        {
            LastRepoLocationDrive = string.Empty;
        }

        /// <summary>Name of the user the program runs for (last segment of the user path).</summary>
        public static string UserName { get; set; }

        /// <summary>True until the home page has been shown once in this run.</summary>
        public static bool FirstLaunch
        {
            get { return firstLaunch; }
            set { firstLaunch = value; }
        }

        /// <summary>Display name of a path (Windows shows localised names of special folders).</summary>
        public static string GetTranslatedPath(object path)
        {
            string p = path as string ?? path.ToString();
            string name = Path.GetFileName(p.TrimEnd('/', '\\'));
            return string.IsNullOrEmpty(name) ? p : name;
        }

        /// <summary>Sets the program's user interface language to the one of the user's session.</summary>
        public static void SetMUILanguage()
        {
            Thread.CurrentThread.CurrentUICulture = CultureInfo.InstalledUICulture;
        }

        /// <summary>Language of the labels, e.g. "en-US".</summary>
        public static string getLggLocale(BRCCHandlerBase brccHandler, LabelTool labelTool)
        {
            return brccHandler.getLCIDLanguage(brccHandler.getUserLanguage());
        }

        /// <summary>Opens the help of the given language (Help/&lt;locale&gt;/index.html in the program's folder) when it is installed.</summary>
        public static void LaunchDataSafeHelp(string locale, Control owner)
        {
            string help = Path.Combine(PathHelper.GetInstallationPath(), "Help", locale, "index.html");
            UILoger.Log("LaunchDataSafeHelp " + help);
            if (File.Exists(help))
                Process.Start(help);
        }

        /// <summary>Licence key of the installation; none is stored on this machine.</summary>
        public static string GetKey1()
        {
            return string.Empty;
        }

        public static string getComputerName()
        {
            return Environment.MachineName;
        }

        /// <summary>Whether SetMUILanguage is still at work; it finishes before it returns here.</summary>
        public static bool IsSetMuiLanguageRunning()
        {
            return false;
        }

        /// <summary>Opens a web address in the user's browser.</summary>
        public static void OpenURL(string url)
        {
            try
            {
                Process.Start(url);
            }
            catch (Exception e)
            {
                UILoger.Log("OpenURL " + url + ": " + e.Message);
            }
        }

        /// <summary>The user's EULA choices (updates, usage data) and automatic update, kept in Root/ProgramData/Settings.txt.</summary>
        public static bool EulaUpdateValueExist()
        {
            return Setting("EulaUpdate") != null;
        }

        public static bool GetEulaUpdateValue()
        {
            return Setting("EulaUpdate") == "1";
        }

        public static void SetEulaUpdateValue(bool value)
        {
            SetSetting("EulaUpdate", value);
        }

        public static bool EulaUsageDataExist()
        {
            return Setting("EulaUsageData") != null;
        }

        public static bool GetEulaUsageData()
        {
            return Setting("EulaUsageData") == "1";
        }

        public static void SetEulaUsageData(bool value)
        {
            SetSetting("EulaUsageData", value);
        }

        public static bool DslAutoUpdateExist()
        {
            return Setting("DslAutoUpdate") != null;
        }

        public static bool GetDslAutoUpdate()
        {
            return Setting("DslAutoUpdate") == "1";
        }

        public static void SetDslAutoUpdate(bool value)
        {
            SetSetting("DslAutoUpdate", value);
        }

        private static string Setting(string name)
        {
            return KeyValueFile.Get(KeyValueFile.Read(Machine.ProgramData("Settings.txt")), name);
        }

        private static void SetSetting(string name, bool value)
        {
            Dictionary<string, string> values = KeyValueFile.Read(Machine.ProgramData("Settings.txt"));
            values[name] = value ? "1" : "0";
            KeyValueFile.Write(Machine.ProgramData("Settings.txt"), values);
        }

        /// <summary>Opens a "System Recovery" folder to the program; stand-in folders are not locked, so true when it is there.</summary>
        public static bool UnLockSystemRecoveryFolder(string folder)
        {
            return Directory.Exists(StandInMedia.Local(folder));
        }

        /// <summary>The same for the "System Recovery" folder of a drive.</summary>
        public static bool UnLockSystemRecoveryFolder(DrvInfo drive)
        {
            return UnLockSystemRecoveryFolder(drive.DriveLetter + "System Recovery");
        }

        /// <summary>Closes the folder again; stand-in folders are never locked.</summary>
        public static void LockSystemRecoveryFolder(DrvInfo drive)
        {
        }

        /// <summary>A path as the service takes it: where it is on this machine (.NET strings are Unicode already).</summary>
        public static string GetUnicode(string text)
        {
            return StandInMedia.Local(text);
        }
    }
}
