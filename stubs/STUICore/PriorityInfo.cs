// Stand-in for STUICore.PriorityInfo: the task priorities of Priority.xml (element name and value).
using System.Collections.Generic;

namespace STUICore
{
    public class PriorityInfo
    {
        public PriorityInfo()
        {
            Values = new Dictionary<string, string>();
        }

        public Dictionary<string, string> Values { get; private set; }
    }
}
