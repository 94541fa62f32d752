// Stand-in for STUICore.UpdateInfoManagement: the result file the updater (Components\DSupdate\DSupdate.exe)
// writes, Components\DSupdate\UpdateInfo.xml (&lt;UpdateInfo Code="UPDATE_AVAILABLE"/&gt;).
using System;
using System.IO;
using System.Xml;

namespace STUICore
{
    public class UpdateInfoManagement
    {
        public static void deleteUpdateCheckingFile()
        {
            File.Delete(ResultFile());
        }

        public static bool updateCheckingFileExists()
        {
            return File.Exists(ResultFile());
        }

        /// <summary>The updater's answer; without one (the updater did not run or answer), a failed check.</summary>
        public static UpdateInfo getUpdateInfo()
        {
            if (!updateCheckingFileExists())
                return new UpdateInfo { Code = UpdateCode.UPDATE_CHECKING_SERVER_ERROR };
            XmlDocument doc = new XmlDocument();
            doc.Load(ResultFile());
            return new UpdateInfo { Code = (UpdateCode)Enum.Parse(typeof(UpdateCode), doc.DocumentElement.GetAttribute("Code")) };
        }

        private static string ResultFile()
        {
            return Path.Combine(PathHelper.GetInstallationPath(), "Components", "DSupdate", "UpdateInfo.xml");
        }
    }
}
