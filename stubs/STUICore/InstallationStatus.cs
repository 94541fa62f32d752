// Stand-in for STUICore.InstallationStatus: how the installer of a recovery item ended.
namespace STUICore
{
    public enum InstallationStatus
    {
        Success,
        Error,
        Unknown
    }
}
