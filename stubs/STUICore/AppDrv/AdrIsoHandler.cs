// Stand-in for STUICore.AppDrv.AdrIsoHandler, the application-drive ISO (first declaration: whether there is one).
using System.IO;

namespace STUICore.AppDrv
{
    public class AdrIsoHandler
    {
        /// <summary>The application-drive ISO is kept on the recovery partition as AppDrive.iso.</summary>
        public static bool IsAdrIsoAvailable()
        {
            return File.Exists(Machine.Folder("RP", "AppDrive.iso"));
        }
    }
}
