// Stand-in for STUICore.PriorityValue: the priority of a scheduled task.
namespace STUICore
{
    public enum PriorityValue
    {
        Deactivate,
        Low,
        High
    }
}
