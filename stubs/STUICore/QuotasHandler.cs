// Stand-in for STUICore.QuotasHandler: checks how much of its quota (Quotas.xml, percent of the
// drive, capped by the drive's free space) the repository on a stand-in drive uses.
using System;
using SftBRCC;

namespace STUICore
{
    public class QuotasHandler
    {
        /// <summary>Share of the quota used: up to 80, 90, 100, 110 percent, or more.</summary>
        public enum ReservedSpaceEnum
        {
            Quota80,
            Quota90,
            Quota100,
            Quota110,
            ExceedQuota
        }

        /// <summary>Level, percent of the quota used, repository size and quota (MB).</summary>
        public delegate void CheckQuotasFunction(ReservedSpaceEnum reservedSpace, int usedSpace, int repoDiskSpace, int repoAvailableDiskSpace);

        public static QuotaInfo AllowedSizeOnDisk { get; set; } = new QuotaInfo();
        public static QuotaInfo DiskSpaceWarning { get; set; } = new QuotaInfo();
        public static QuotaInfo DiskSpaceAlert { get; set; } = new QuotaInfo();

        public CheckQuotasFunction CheckQuotasFunc;

        public QuotasHandler(BRCCHandlerBase brccHandler)
        {
        }

        public void CheckQuotasForLocalRecoveryPoints(DrvInfo location)
        {
            string folder = location.DriveLetter;
            int used = (int)RepoTools.ToMB(RepoTools.SizeOf(location.DriveLetter));
            long total = Machine.TotalSpace(folder) / (1024 * 1024), free = Machine.FreeSpace(folder) / (1024 * 1024);
            int allowed = (int)Math.Min(total * AllowedPercent() / 100, used + free);
            int percent = allowed > 0 ? (int)(100L * used / allowed) : 100;
            ReservedSpaceEnum level = percent <= 80 ? ReservedSpaceEnum.Quota80 : percent <= 90 ? ReservedSpaceEnum.Quota90
                : percent <= 100 ? ReservedSpaceEnum.Quota100 : percent <= 110 ? ReservedSpaceEnum.Quota110 : ReservedSpaceEnum.ExceedQuota;
            if (CheckQuotasFunc != null)
            {
                CheckQuotasFunc(level, percent, used, allowed);
            }
        }

        /// <summary>Percent of its drive the repository may use: Quotas.xml, else the configured maximum, else 100.</summary>
        internal static int AllowedPercent()
        {
            STQuotaInfo stored = STQuotaManagement.LoadStQuotaInfos();
            return stored != null ? stored.AvailableSize : AllowedSizeOnDisk != null && AllowedSizeOnDisk.Maximum > 0 ? AllowedSizeOnDisk.Maximum : 100;
        }
    }
}
