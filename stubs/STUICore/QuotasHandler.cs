// Stand-in for STUICore.QuotasHandler: the quotas of the system backup repository (sizes in MB).
using System.IO;
using SftBRCC;

namespace STUICore
{
    public class QuotasHandler
    {
        public enum ReservedSpaceEnum
        {
            Quota80,
            Quota90,
            Quota100,
            Quota110,
            ExceedQuota
        }

        public delegate void CheckQuotasFunction(ReservedSpaceEnum reservedSpace, int usedSpace, int repoDiskSpace, int repoAvailableDiskSpace);

        public QuotasHandler(BRCCHandlerBase brccHandler)
        {
        }

        public static QuotaInfo AllowedSizeOnDisk { get; set; }
        public static QuotaInfo DiskSpaceWarning { get; set; }
        public static QuotaInfo DiskSpaceAlert { get; set; }

        public CheckQuotasFunction CheckQuotasFunc { get; set; }

        /// <summary>
        /// Answers with the repository's size, the space the quota allows it on its drive and the
        /// share of that space in use (80, 90, 100, 110 % or more).
        /// </summary>
        public void CheckQuotasForLocalRecoveryPoints(DrvInfo location)
        {
            const long MB = 1024 * 1024;
            string drive = location.DriveLetter.TrimEnd('/', '\\');
            int percent = AllowedSizeOnDisk != null ? AllowedSizeOnDisk.Maximum : 100;
            int allowed = (int)(Machine.TotalSpace(drive) / MB * percent / 100);
            int repo = (int)(Machine.UsedSpace(Path.Combine(drive, "System Recovery")) / MB);
            int used = allowed > 0 ? repo * 100 / allowed : 100;
            ReservedSpaceEnum reserved = used <= 80 ? ReservedSpaceEnum.Quota80 : used <= 90 ? ReservedSpaceEnum.Quota90
                : used <= 100 ? ReservedSpaceEnum.Quota100 : used <= 110 ? ReservedSpaceEnum.Quota110 : ReservedSpaceEnum.ExceedQuota;
            if (CheckQuotasFunc != null)
                CheckQuotasFunc(reserved, used, repo, allowed);
        }
    }
}
