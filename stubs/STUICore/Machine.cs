// The stand-in machine: one folder on disk that plays the Windows PC (drives, recovery partition,
// burners, USB keys, program data). See README, "The stand-in machine".
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;

namespace STUICore
{
    public static class Machine
    {
        private static string root;

        /// <summary>
        /// Root folder of the stand-in machine: appSetting StandInMachine, else env DATASAFE_MACHINE,
        /// else ~/DataSafeMachine. A root that does not exist yet gets the default machine.
        /// </summary>
        public static string Root
        {
            get
            {
                if (root == null)
                {
                    string r = ConfigurationManager.AppSettings["StandInMachine"];
                    if (string.IsNullOrEmpty(r))
                        r = Environment.GetEnvironmentVariable("DATASAFE_MACHINE");
                    if (string.IsNullOrEmpty(r))
                        r = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "DataSafeMachine");
                    root = System.IO.Path.GetFullPath(r);
                }
                if (!Directory.Exists(root))
                    CreateDefault(root);
                return root;
            }
            set { root = value == null ? null : System.IO.Path.GetFullPath(value); }
        }

        /// <summary>Folder of a machine part below the root, e.g. Folder("RP") or Folder("Drives", "C").</summary>
        public static string Folder(params string[] parts)
        {
            string p = Root;
            foreach (string part in parts)
                p = System.IO.Path.Combine(p, part);
            return p;
        }

        /// <summary>Folder for program data the code does not name (logs, dashboard, ...), created on demand.</summary>
        public static string ProgramData(string fileName)
        {
            string dir = Folder("ProgramData");
            Directory.CreateDirectory(dir);
            return System.IO.Path.Combine(dir, fileName);
        }

        /// <summary>The fixed drives Root/Drives/&lt;L&gt;/; DriveLetter is the folder's absolute path with a trailing '/'.
        /// FreeSpace and TotalSpace are in MB, as the drive tiles show them.</summary>
        public static List<DrvInfo> Drives()
        {
            List<DrvInfo> drives = new List<DrvInfo>();
            DirectoryInfo dir = new DirectoryInfo(Folder("Drives"));
            if (!dir.Exists)
                return drives;
            List<DirectoryInfo> folders = new List<DirectoryInfo>(dir.GetDirectories());
            folders.Sort((a, b) => string.CompareOrdinal(a.Name, b.Name));
            foreach (DirectoryInfo d in folders)
            {
                DrvInfo info = new DrvInfo(d.FullName + "/", d.Name, (FreeSpace(d.FullName) / (1024 * 1024)).ToString(), (TotalSpace(d.FullName) / (1024 * 1024)).ToString(), null);
                info.Type = DriveTypeEnum.DRIVE_HARDDISK;
                drives.Add(info);
            }
            return drives;
        }

        /// <summary>Capacity of a drive folder: its &lt;name&gt;.size file if present, else the real disk's size.</summary>
        public static long TotalSpace(string folder)
        {
            long capacity = Capacity(folder);
            return capacity >= 0 ? capacity : new DriveInfo(folder).TotalSize;
        }

        /// <summary>Free space of a drive folder: capacity minus the bytes in it, else the real disk's free space.</summary>
        public static long FreeSpace(string folder)
        {
            long capacity = Capacity(folder);
            return capacity >= 0 ? Math.Max(0, capacity - UsedSpace(folder)) : new DriveInfo(folder).AvailableFreeSpace;
        }

        /// <summary>Bytes of all files below a folder.</summary>
        public static long UsedSpace(string folder)
        {
            long used = 0;
            if (Directory.Exists(folder))
                foreach (string f in Directory.GetFiles(folder, "*", SearchOption.AllDirectories))
                    used += new FileInfo(f).Length;
            return used;
        }

        private static long Capacity(string folder)
        {
            string sizeFile = folder.TrimEnd('/', '\\') + ".size";
            long capacity;
            if (File.Exists(sizeFile) && long.TryParse(File.ReadAllText(sizeFile).Trim(), out capacity))
                return capacity;
            return -1;
        }

        /// <summary>
        /// The default machine: system drive C with a few files, data drive D, and a recovery partition
        /// holding what the start checks (Preload\Base.wim, its CRC in Preload\ALL.CRC, images.lst).
        /// </summary>
        private static void CreateDefault(string r)
        {
            string c = System.IO.Path.Combine(r, "Drives", "C");
            Directory.CreateDirectory(System.IO.Path.Combine(c, "Windows"));
            Directory.CreateDirectory(System.IO.Path.Combine(c, "Users", "Public", "Documents"));
            Directory.CreateDirectory(System.IO.Path.Combine(r, "Drives", "D"));
            File.WriteAllText(System.IO.Path.Combine(c, "Windows", "win.ini"), "[windows]\r\n");
            File.WriteAllText(System.IO.Path.Combine(c, "Users", "Public", "Documents", "letter.txt"), "Dear friend,\r\n");
            File.WriteAllText(System.IO.Path.Combine(c, "Users", "Public", "Documents", "budget.csv"), "month;amount\r\n1;100\r\n");

            string preload = System.IO.Path.Combine(r, "RP", "Preload");
            Directory.CreateDirectory(preload);
            string wim = System.IO.Path.Combine(preload, "Base.wim");
            File.WriteAllText(wim, "factory image of drive C\r\n");
            File.WriteAllText(System.IO.Path.Combine(preload, "ALL.CRC"), RecoveryHelper.Crc32(wim) + " Base.wim\r\n");
            File.WriteAllText(System.IO.Path.Combine(r, "RP", "images.lst"), "0\t" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\tPreload\tFactory image\r\n");
        }
    }
}
