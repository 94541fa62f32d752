// Stand-in for STUICore.RecoveryType: what kind of recovery item a user is recovering.
namespace STUICore
{
    public enum RecoveryType
    {
        Application,
        AppAdr,
        Utility,
        SingleMove,
        Driver
    }
}
