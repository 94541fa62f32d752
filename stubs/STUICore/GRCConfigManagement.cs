// Stand-in for STUICore.GRCConfigManagement: what the recovery partition offers to recover (the item store, AppDrvHandler).
namespace STUICore
{
    public class GRCConfigManagement
    {
        /// <summary>Number of applications, utilities and drivers saved on the recovery partition.</summary>
        public static int GetApdrNumber()
        {
            return AppDrvHandler.Items("Applications").Count + AppDrvHandler.Items("Utilities").Count + AppDrvHandler.Items("Drivers").Count;
        }

        /// <summary>Applications can be reinstalled from the recovery partition.</summary>
        public static bool IsAppRestoreAvailable
        {
            get { return AppDrvHandler.Items("Applications").Count > 0; }
        }
    }
}
