// Stand-in for STUICore.Burning.UsbBurningControler, the USB image writer's progress and end reports.
namespace STUICore.Burning
{
    public enum UsbBurningErrorType
    {
        UNKNOWN_ERROR,
        HARDWARE_EJECTED,
        FAKE_ERROR_WRITE_IMAGE_FAILED,
        FAKE_ERROR_PRUSB_WRITE_IMAGE_FAILED
    }

    public class UsbBurningControler
    {
        public delegate void ProgressionFunction(int percent);
        public delegate void UpdateEndProcessFunction(UsbBurningErrorType error);

        public ProgressionFunction UpdateInitializationProgression;
        public ProgressionFunction UpdateCopyProgression;
        public UpdateEndProcessFunction UpdateEndProcess;
    }
}
