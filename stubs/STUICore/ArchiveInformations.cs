// Stand-in for STUICore.ArchiveInformations: where a file backup profile writes its backup.
namespace STUICore
{
    public class ArchiveInformations
    {
        public string DestinationFolder { get; set; }
    }
}
