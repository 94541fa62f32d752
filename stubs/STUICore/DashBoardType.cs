// Stand-in for STUICore.DashBoardType: which last-operation date of the dashboard is saved.
namespace STUICore
{
    public enum DashBoardType
    {
        RMC,
        TypeAppDrivUsb
    }
}
