// Stand-in for STUICore.BackupInfo: one file backup made, an entry of ffbackups.xml.
using System;

namespace STUICore
{
    public class BackupInfo
    {
        public DateTime CreationDate { get; set; }

        /// <summary>The folder holding the backup's files.</summary>
        public string Folder { get; set; }
    }
}
