// Stand-in for STUICore.GRCConfigManagement: the application and driver recovery set of the recovery
// partition, one entry per file or folder of Root/RP/Apdr (none on the default machine).
using System.IO;

namespace STUICore
{
    public class GRCConfigManagement
    {
        /// <summary>The recovery partition holds an application and driver recovery set.</summary>
        public static bool IsAppRestoreAvailable
        {
            get { return Directory.Exists(Folder); }
        }

        /// <summary>Applications and drivers that can be recovered.</summary>
        public static int GetApdrNumber()
        {
            return IsAppRestoreAvailable ? Directory.GetFileSystemEntries(Folder).Length : 0;
        }

        private static string Folder
        {
            get { return PathHelper.GetRecoveryPartitionLetterPath() + "Apdr"; }
        }
    }
}
