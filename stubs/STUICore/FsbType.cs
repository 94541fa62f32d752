// Stand-in for STUICore.FsbType: how a system backup was started (by the user, or by the schedule).
namespace STUICore
{
    public enum FsbType
    {
        FSB,
        SCHEDULE
    }
}
