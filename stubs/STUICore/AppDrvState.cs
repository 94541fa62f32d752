// Stand-in for STUICore.AppDrvState: the recovery the user is choosing (kind, driver category, item).
namespace STUICore
{
    public class AppDrvState
    {
        public RecoveryType RecoveryType { get; set; }
        public DriverType DriverType { get; set; }
        public RecoveryItem RecoveryItem { get; set; }
    }
}
