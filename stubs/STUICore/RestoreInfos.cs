// Stand-in for STUICore.RestoreInfos: the restore the user chose, handed from page to page.
namespace STUICore
{
    public class RestoreInfos
    {
        /// <summary>Answer to "a file of that name is already there" (REST012).</summary>
        public enum AskDuplicationOption
        {
            Overwrite,
            ApplyOverwriteAll,
            Rename,
            Cancel
        }

        public enum DuplicatedFileOption
        {
            ASK,
            OVERWRITE,
            RENAME,
            SKIP
        }

        public enum RestoreChoiceOption
        {
            RESTORE_SYSTEM_IMAGE,
            FILE_FOLDER,
            ConfigureRestoreData
        }

        public RestoreChoiceOption RestoreChoice { get; set; }
        public bool ApplyAll { get; set; }
        public AskDuplicationOption AskDuplicationChoice { get; set; }
    }
}
