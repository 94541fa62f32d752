// Stand-in for STUICore.QuotaInfo: a quota setting (percent of the backup drive) and its slider range.
namespace STUICore
{
    public class QuotaInfo
    {
        public int AvailableSize { get; set; }
        public int Maximum { get; set; }
        public int Minimum { get; set; }
        public int Step { get; set; }
    }
}
