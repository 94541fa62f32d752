// Stand-in for STUICore.FsbType: how a system backup was started (by the user: FSB_TYPE_UNKNOWN, or by the schedule).
namespace STUICore
{
    public enum FsbType
    {
        FSB_TYPE_UNKNOWN,
        SCHEDULE
    }
}
