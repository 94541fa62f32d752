// Stand-in for STUICore.BackupFileInformations: what a file backup profile takes, categories of files
// and/or chosen files and folders.
using System.Collections.Generic;

namespace STUICore
{
    public class BackupFileInformations
    {
        public bool IsPictures { get; set; }
        public bool IsVideo { get; set; }
        public bool IsMusic { get; set; }
        public bool IsOffices { get; set; }
        public bool IsMail { get; set; }
        public bool IsFinancial { get; set; }

        /// <summary>The chosen files and folders (full paths).</summary>
        public List<string> Files4Backup { get; set; }

        /// <summary>Whether the profile takes any category of files.</summary>
        public bool IsCategories
        {
            get { return IsPictures || IsVideo || IsMusic || IsOffices || IsMail || IsFinancial; }
        }

        public void clearCategories()
        {
            IsPictures = IsVideo = IsMusic = IsOffices = IsMail = IsFinancial = false;
        }

        /// <summary>The categories the profile takes.</summary>
        internal List<FileBackupCategory> Categories()
        {
            List<FileBackupCategory> categories = new List<FileBackupCategory>();
            bool[] flags = { IsPictures, IsMusic, IsVideo, IsOffices, IsMail, IsFinancial };
            for (int i = 0; i < flags.Length; i++)
                if (flags[i])
                    categories.Add(FileBackupCategory.all[i]);
            return categories;
        }
    }
}
