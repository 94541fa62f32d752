// Stand-in for STUICore.DsFactorySetup.InstanceTools: the single-instance check. The running instance
// holds an exclusive lock (flock, cross-process and per open file) on Root/ProgramData/DataSafe.instance.
using System.IO;
using System.Runtime.InteropServices;

namespace STUICore.DsFactorySetup
{
    public class InstanceTools
    {
        private const int LOCK_EX = 2;
        private const int LOCK_NB = 4;

        private static FileStream instance;

        [DllImport("libc", SetLastError = true)]
        private static extern int flock(int fd, int operation);

        /// <summary>True when this start could take the instance lock; the lock is then held until the process ends.</summary>
        public static bool IsUniqueInstance()
        {
            FileStream lockFile = TryLock();
            if (lockFile == null)
                return false;
            instance = lockFile;
            return true;
        }

        /// <summary>True when another instance holds the lock.</summary>
        public static bool IsAlreadyRunning()
        {
            FileStream lockFile = TryLock();
            if (lockFile == null)
                return true;
            lockFile.Dispose();
            return false;
        }

        /// <summary>Would bring the running instance's window to the front; windows of another process are out of reach here.</summary>
        public static void DisplayUniqueForm()
        {
            UILoger.Log("DisplayUniqueForm: an instance is already running");
        }

        private static FileStream TryLock()
        {
            FileStream lockFile = new FileStream(Machine.ProgramData("DataSafe.instance"), FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
            if (flock((int)lockFile.SafeFileHandle.DangerousGetHandle(), LOCK_EX | LOCK_NB) == 0)
                return lockFile;
            lockFile.Dispose();
            return null;
        }
    }
}
