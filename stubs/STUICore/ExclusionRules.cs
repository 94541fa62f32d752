// Stand-in for STUICore.ExclusionRules: the files a system backup leaves out (by type, by size).
using System;
using System.IO;

namespace STUICore
{
    public class ExclusionRules
    {
        private static readonly string[] Photos = { ".jpg", ".jpeg", ".png", ".gif", ".bmp", ".tif", ".tiff" };
        private static readonly string[] Audios = { ".mp3", ".wav", ".wma", ".aac", ".flac", ".ogg", ".m4a" };
        private static readonly string[] Videos = { ".avi", ".mp4", ".mkv", ".mov", ".wmv", ".mpg", ".mpeg" };

        public bool IsPhotos { get; set; }
        public bool IsAudios { get; set; }
        public bool IsVideos { get; set; }

        /// <summary>Files larger than this many MB are left out; -1 or 0: no size rule.</summary>
        public int Size { get; set; } = -1;

        internal bool Excludes(string path, long length)
        {
            string ext = Path.GetExtension(path).ToLowerInvariant();
            return (IsPhotos && Array.IndexOf(Photos, ext) >= 0)
                || (IsAudios && Array.IndexOf(Audios, ext) >= 0)
                || (IsVideos && Array.IndexOf(Videos, ext) >= 0)
                || (Size > 0 && length > Size * 1024L * 1024L);
        }
    }
}
