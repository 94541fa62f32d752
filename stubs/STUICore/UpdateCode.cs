// Stand-in for STUICore.UpdateCode: the result of a software update check.
namespace STUICore
{
    public enum UpdateCode
    {
        UPDATE_NOT_AVAILABLE,
        UPDATE_AVAILABLE,
        UPDATE_CHECKING_SERVER_ERROR
    }
}
