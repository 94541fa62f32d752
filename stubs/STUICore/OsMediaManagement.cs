// Stand-in for STUICore.OsMediaManagement: the operating system media (Components\RMCCpn\OSMedia.xml).
using System.IO;

namespace STUICore
{
    public class OsMediaManagement
    {
        public static bool OsMediaAvailable()
        {
            return File.Exists(Path.Combine(PathHelper.GetInstallationPath(), "Components", "RMCCpn", "OSMedia.xml"));
        }
    }
}
