// Stand-in for STUICore.OsMediaManagement: the operating system media, kept on the recovery partition in
// the folder OSMedia/ until media are made from it.
using System.IO;

namespace STUICore
{
    public class OsMediaManagement
    {
        internal static string Folder()
        {
            return Machine.Folder("RP", "OSMedia");
        }

        public static bool OsMediaAvailable()
        {
            return OsMediaAvailable(true);
        }

        /// <summary>The OS media are there while their folder holds files (SDC003 deletes it unless KeepOSMedia).</summary>
        public static bool OsMediaAvailable(bool keepOsMedia)
        {
            return Directory.Exists(Folder()) && Directory.GetFiles(Folder(), "*", SearchOption.AllDirectories).Length > 0;
        }

        public static void DeleteOsMediaFolder()
        {
            if (Directory.Exists(Folder()))
                Directory.Delete(Folder(), true);
        }
    }
}
