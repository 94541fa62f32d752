// Stand-in for STUICore.DrvInfo: one drive of the stand-in machine.
namespace STUICore
{
    public class DrvInfo
    {
        /// <summary>
        /// In this stub the type argument is not read, so Type keeps DRIVE_HARDDISK until it is
        /// set, and a size that does not parse becomes 0.
        /// </summary>
        public DrvInfo(string driveLetter, string driveName, string freeSpace, string totalSpace, string type)
        {
            DriveLetter = driveLetter;
            DriveName = driveName;
            long v;
            FreeSpace = long.TryParse(freeSpace, out v) ? v : 0;
            TotalSpace = long.TryParse(totalSpace, out v) ? v : 0;
        }

        public string DriveLetter { get; set; }
        public string DriveName { get; set; }
        public string FullPathRepoLocation { get; set; }
        public long FreeSpace { get; set; }
        public long TotalSpace { get; set; }
        public DriveTypeEnum Type { get; set; }
    }
}
