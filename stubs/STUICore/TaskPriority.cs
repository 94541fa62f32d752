// Stand-in for STUICore.TaskPriority: the priority a backup task runs at.
namespace STUICore
{
    public enum TaskPriority
    {
        NORMAL
    }
}
