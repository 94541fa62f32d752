// Stand-in for STUICore.DriveTypeEnum: the kind of a drive (DrvInfo.Type).
namespace STUICore
{
    public enum DriveTypeEnum
    {
        DRIVE_HARDDISK,
        DRIVE_REMOVABLE,
        DRIVE_INTDRIVE
    }
}
