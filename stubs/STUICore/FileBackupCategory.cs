// Stand-in for STUICore.FileBackupCategory, a category of files of the file & folder backup.
using System;

namespace STUICore
{
    public class FileBackupCategory
    {
        public static readonly FileBackupCategory Null = new FileBackupCategory("Null");
        public static readonly FileBackupCategory Picture = new FileBackupCategory("Picture", ".jpg", ".jpeg", ".png", ".gif", ".bmp", ".tif", ".tiff");
        public static readonly FileBackupCategory Music = new FileBackupCategory("Music", ".mp3", ".wma", ".wav", ".ogg", ".flac", ".m4a");
        public static readonly FileBackupCategory Video = new FileBackupCategory("Video", ".avi", ".mpg", ".mpeg", ".mp4", ".wmv", ".mov", ".mkv");
        public static readonly FileBackupCategory Document = new FileBackupCategory("Document", ".doc", ".docx", ".xls", ".xlsx", ".ppt", ".pptx", ".pdf", ".txt", ".rtf", ".odt");
        public static readonly FileBackupCategory Email = new FileBackupCategory("Email", ".pst", ".eml", ".msg", ".dbx");
        public static readonly FileBackupCategory Financial = new FileBackupCategory("Financial", ".qdf", ".qif", ".ofx", ".qfx", ".mny", ".tax");

        internal static readonly FileBackupCategory[] all = { Picture, Music, Video, Document, Email, Financial };

        private readonly string name;

        /// <summary>The file name extensions (lower case, with the dot) of the category's files.</summary>
        internal readonly string[] Extensions;

        private FileBackupCategory(string name, params string[] extensions)
        {
            this.name = name;
            Extensions = extensions;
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
