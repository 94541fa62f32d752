// Stand-in for STUICore.AdrArchivingInfos, one application-drive archive (first declaration).
namespace STUICore
{
    public class AdrArchivingInfos
    {
    }
}
