// Stand-in for STUICore.FileBackupProfile, a profile of the file & folder backup.
using System;

namespace STUICore
{
    public class FileBackupProfile
    {
        public string Name { get; set; }

        /// <summary>Date of the last backup; DateTime.MinValue when never backed up.</summary>
        public DateTime LastBackup { get; set; }
    }
}
