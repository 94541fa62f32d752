// Stand-in for STUICore.AdrArchiveCountManagement, the application-drive archives (first declaration: those
// waiting to be burned, kept as folders in Root/RP/AdrArchives/).
using System.Collections.Generic;
using System.IO;

namespace STUICore
{
    public class AdrArchiveCountManagement
    {
        public static List<AdrArchivingInfos> GetAdrArchivingInfos2Burn()
        {
            List<AdrArchivingInfos> archives = new List<AdrArchivingInfos>();
            foreach (string folder in StandInMedia.SortedFolders(Machine.Folder("RP", "AdrArchives")))
                archives.Add(new AdrArchivingInfos());
            return archives;
        }
    }
}
