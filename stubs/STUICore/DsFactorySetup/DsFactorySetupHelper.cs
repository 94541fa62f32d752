// Stand-in for STUICore.DsFactorySetup.DsFactorySetupHelper: the factory setup tool that builds the recovery partition.
using System.Diagnostics;
using System.IO;

namespace STUICore.DsFactorySetup
{
    public class DsFactorySetupHelper
    {
        /// <summary>True while a DsFactorySetup process runs on this machine.</summary>
        public static bool IsDsFactorySetupInProgress()
        {
            return Process.GetProcessesByName("DsFactorySetup").Length > 0;
        }

        /// <summary>Runs DsFactorySetup.exe from the program's folder, when installed, and waits for it.</summary>
        public static void LaunchDsFactorySetup()
        {
            string exe = Path.Combine(PathHelper.GetInstallationPath(), "DsFactorySetup.exe");
            if (!File.Exists(exe))
                return;
            using (Process p = Process.Start(exe))
            {
                p.WaitForExit();
            }
        }
    }
}
