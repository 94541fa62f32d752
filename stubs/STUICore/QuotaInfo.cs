// Stand-in for STUICore.QuotaInfo: a quota setting (percentages of a drive) and its slider bounds.
namespace STUICore
{
    public class QuotaInfo
    {
        public int AvailableSize { get; set; }
        public int Step { get; set; }
        public int Minimum { get; set; }
        public int Maximum { get; set; }
    }
}
