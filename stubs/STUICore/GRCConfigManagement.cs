// Stand-in for STUICore.GRCConfigManagement: what the recovery partition offers to recover (AppDrvHandler's list).
namespace STUICore
{
    public class GRCConfigManagement
    {
        /// <summary>Number of applications, utilities and drivers saved on the recovery partition.</summary>
        public static int GetApdrNumber()
        {
            return AppDrvHandler.Items("Application").Count + AppDrvHandler.Items("Utility").Count + AppDrvHandler.Items("Driver").Count;
        }

        /// <summary>Applications can be reinstalled from the recovery partition.</summary>
        public static bool IsAppRestoreAvailable
        {
            get { return AppDrvHandler.Items("Application").Count > 0; }
        }
    }
}
