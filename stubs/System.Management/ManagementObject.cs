// Stand-in for System.Management.ManagementObject (WMI): answers the win32_logicaldisk query with the
// free space and size of this machine's real disk.
using System.Collections.Generic;
using System.IO;

namespace System.Management
{
    public class ManagementObject
    {
        private readonly string path;
        private readonly Dictionary<string, object> properties = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        /// <summary>path: "win32_logicaldisk.deviceid='X:'".</summary>
        public ManagementObject(string path)
        {
            this.path = path;
        }

        public object this[string propertyName]
        {
            get { return properties[propertyName]; }
        }

        /// <summary>Reads the disk holding the device id (the current directory's disk when the id is its start).</summary>
        public void Get()
        {
            if (!path.StartsWith("win32_logicaldisk.deviceid='", StringComparison.OrdinalIgnoreCase))
                throw new NotSupportedException(path);
            string deviceId = path.Substring(path.IndexOf('\'') + 1).TrimEnd('\'');
            string current = Environment.CurrentDirectory;
            DriveInfo disk = new DriveInfo(current.StartsWith(deviceId, StringComparison.OrdinalIgnoreCase) ? current : deviceId);
            properties["DeviceID"] = deviceId;
            properties["FreeSpace"] = (ulong)disk.AvailableFreeSpace;
            properties["Size"] = (ulong)disk.TotalSize;
            // The program's own drive is the stand-in machine's system drive C (Root/Drives/C, sized by C.size).
            if (current.StartsWith(deviceId, StringComparison.OrdinalIgnoreCase))
            {
                string systemDrive = STUICore.Machine.Folder("Drives", "C");
                properties["FreeSpace"] = (ulong)STUICore.Machine.FreeSpace(systemDrive);
                properties["Size"] = (ulong)STUICore.Machine.TotalSpace(systemDrive);
            }
        }
    }
}
