// Stand-in for STUICore.Burning.UsbBurningControler, the USB image writer.
namespace STUICore.Burning
{
    public class UsbBurningControler
    {
    }
}
