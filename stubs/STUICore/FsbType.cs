// Stand-in for STUICore.FsbType: how a system backup was started.
namespace STUICore
{
    public enum FsbType
    {
        FSB_TYPE_UNKNOWN
    }
}
