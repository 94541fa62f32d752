// Stand-in for STUICore.FileBackupExclusionManagment: what a file backup may not take or be named.
using System.Collections.Generic;

namespace STUICore
{
    public class FileBackupExclusionManagment
    {
        /// <summary>Folders the file chooser hides: the machine's recovery partition and program data.</summary>
        public static List<string> GetExclusionList()
        {
            return new List<string> { Machine.Folder("RP"), Machine.Folder("ProgramData") };
        }

        /// <summary>Characters a backup name may not hold (the file name rules, and the dot).</summary>
        public static List<string> GetProhibitedCharacters()
        {
            return new List<string> { "/", "\\", ":", "*", "?", "\"", "<", ">", "|", "." };
        }
    }
}
