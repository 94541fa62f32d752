// Stand-in for STUICore.FileBackupProfile, a profile of the file & folder backup.
using System;

namespace STUICore
{
    public class FileBackupProfile
    {
        public FileBackupProfile()
        {
            ArchiveInformations = new ArchiveInformations();
            BackupFileInformations = new BackupFileInformations();
        }

        public string Name { get; set; }
        public ArchiveInformations ArchiveInformations { get; set; }
        public BackupFileInformations BackupFileInformations { get; set; }

        /// <summary>Date of the last backup; DateTime.MinValue when never backed up.</summary>
        public DateTime LastBackup { get; set; }
    }
}
