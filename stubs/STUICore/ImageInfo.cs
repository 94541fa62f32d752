// Stand-in for STUICore.ImageInfo: the image settings of the system backup (its exclusions).
namespace STUICore
{
    public class ImageInfo
    {
        public ExclusionRules ExclusionRules { get; set; }
    }
}
