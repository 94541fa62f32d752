// Stand-in for STUICore.ExclusionRules: what a system backup leaves out (file kinds, files above a size in MB).
namespace STUICore
{
    public class ExclusionRules
    {
        public bool IsAudios { get; set; }
        public bool IsPhotos { get; set; }
        public bool IsVideos { get; set; }
        public int Size { get; set; }
    }
}
