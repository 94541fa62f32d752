// Stand-in for STUICore.FileBackupHandler: the file backup's requests to the backup service. The
// service's current profile is kept in Root/ProgramData/CurrentFfbProfile.txt.
using System.IO;
using SftBRCC;

namespace STUICore
{
    public class FileBackupHandler
    {
        public delegate void BackupSetCurrentProfileFunction(bool isOk);

        public FileBackupHandler(BRCCHandlerBase brccHandler)
        {
        }

        public BackupSetCurrentProfileFunction BackupSetCurrentProfileFunc { get; set; }

        /// <summary>Makes a saved profile the one the next file backup runs; answers whether the profile exists.</summary>
        public void setCurrentProfile(string profilePath)
        {
            bool isOk = File.Exists(profilePath);
            if (isOk)
                File.WriteAllText(Machine.ProgramData("CurrentFfbProfile.txt"), profilePath);
            if (BackupSetCurrentProfileFunc != null)
                BackupSetCurrentProfileFunc(isOk);
        }
    }
}
