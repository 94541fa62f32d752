// Stand-in for STUICore.RecoveryImageFile: one file of a recovery point ("C:\Users\...\a.txt") and the point holding it.
using System;

namespace STUICore
{
    public class RecoveryImageFile
    {
        public RecoveryImageFile(string archiveFileName, string imageName)
        {
            ArchiveFileName = archiveFileName;
            ImageName = imageName;
        }

        public string ArchiveFileName { get; set; }
        /// <summary>Folder of the recovery point.</summary>
        public string ImageName { get; set; }
        /// <summary>Date of the point, set when copies of one file are restored from several points.</summary>
        public DateTime ArchiveDate { get; set; }
    }
}
