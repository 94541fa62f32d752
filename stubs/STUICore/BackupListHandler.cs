// Stand-in for STUICore.BackupListHandler: the list of file backups made (Components\FileBackup\ffbackups.xml).
using System;
using System.IO;

namespace STUICore
{
    public class BackupListHandler
    {
        /// <summary>Time of the last file backup: when the list was last written; null without a list.</summary>
        public static DateTime? GetLastBackupDate()
        {
            string list = Path.Combine(PathHelper.GetInstallationPath(), "Components", "FileBackup", "ffbackups.xml");
            return File.Exists(list) ? File.GetLastWriteTime(list) : (DateTime?)null;
        }
    }
}
