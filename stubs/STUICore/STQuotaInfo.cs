// Stand-in for STUICore.STQuotaInfo: the stored quota, the percent of the backup drive the repository may use.
namespace STUICore
{
    public class STQuotaInfo
    {
        public int AvailableSize { get; set; }
    }
}
