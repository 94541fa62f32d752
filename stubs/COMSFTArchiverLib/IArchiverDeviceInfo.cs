// Stand-in for COMSFTArchiverLib.IArchiverDeviceInfo, the archiver's description of a target device.
namespace COMSFTArchiverLib
{
    public interface IArchiverDeviceInfo
    {
        string GetName();
        string GetDeviceLetter();
    }
}
