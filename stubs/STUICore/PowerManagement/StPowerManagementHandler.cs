// Stand-in for STUICore.PowerManagement.StPowerManagementHandler, the AC power watcher during burns.
namespace STUICore.PowerManagement
{
    public class StPowerManagementHandler
    {
    }
}
