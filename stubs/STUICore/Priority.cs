// Stand-in for STUICore.Priority: one choice of a task priority list.
using SftBRCC;

namespace STUICore
{
    public class Priority
    {
        public Priority(LabelTool labelTool, PriorityValue value)
        {
            Value = value;
        }

        public PriorityValue Value { get; private set; }
    }
}
