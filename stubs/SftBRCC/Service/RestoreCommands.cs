// Stand-in for the backup service's restore side: remembers the recovery point the restore pages
// checked, and REST_REBOOT_IN_RP, the restart into the recovery environment, which here writes that
// point back onto the stand-in system drive Root/Drives/C (all but its "System Recovery" folder).
using System.Collections.Generic;
using System.IO;
using STUICore;

namespace SftBRCC
{
    internal static class RestoreCommands
    {
        /// <summary>The point RestoreHandler last found sound.</summary>
        internal static RecoveryPoint SelectedPoint;

        [BrccCommand("REST_REBOOT_IN_RP")]
        private static bool RebootInRecoveryPartition(BRCCHandlerBase brccHandler, List<object> args)
        {
            RecoveryPoint point = SelectedPoint;
            if (point == null)
            {
                return false;
            }
            DirectoryInfo system = new DirectoryInfo(Machine.Folder("Drives", "C"));
            system.Create();
            foreach (FileSystemInfo entry in system.GetFileSystemInfos())
            {
                if (entry is DirectoryInfo && entry.Name != "System Recovery")
                {
                    ((DirectoryInfo)entry).Delete(true);
                }
                else if (entry is FileInfo)
                {
                    entry.Delete();
                }
            }
            // The factory image (id 0) holds no files of drive C on the stand-in machine: it leaves C empty.
            string source = StandInMedia.Local(point.Path);
            if (point.ImageId != 0)
            {
                foreach (string file in Directory.GetFiles(source, "*", SearchOption.AllDirectories))
                {
                    string dest = Path.Combine(system.FullName, file.Substring(source.Length + 1));
                    Directory.CreateDirectory(Path.GetDirectoryName(dest));
                    File.Copy(file, dest, true);
                }
            }
            return true;
        }
    }
}
