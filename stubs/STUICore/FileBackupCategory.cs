// Stand-in for STUICore.FileBackupCategory, a category of files of the file & folder backup.
using System;

namespace STUICore
{
    public class FileBackupCategory
    {
        public static readonly FileBackupCategory Null = new FileBackupCategory("Null");
        public static readonly FileBackupCategory Picture = new FileBackupCategory("Picture");
        public static readonly FileBackupCategory Music = new FileBackupCategory("Music");
        public static readonly FileBackupCategory Video = new FileBackupCategory("Video");
        public static readonly FileBackupCategory Document = new FileBackupCategory("Document");
        public static readonly FileBackupCategory Email = new FileBackupCategory("Email");
        public static readonly FileBackupCategory Financial = new FileBackupCategory("Financial");

        private static readonly FileBackupCategory[] all = { Picture, Music, Video, Document, Email, Financial };

        private readonly string name;

        private FileBackupCategory(string name)
        {
            this.name = name;
        }

        /// <summary>The category of that name (case ignored); Null when there is none.</summary>
        public static FileBackupCategory ParseString(string name)
        {
            foreach (FileBackupCategory category in all)
            {
                if (string.Equals(category.name, name, StringComparison.OrdinalIgnoreCase))
                {
                    return category;
                }
            }
            return Null;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
