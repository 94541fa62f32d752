// Stand-in for STUICore.RMCSetInfo: how many recovery media sets were made, and when the last one was.
using System;

namespace STUICore
{
    public class RMCSetInfo
    {
        public RMCSetInfo()
        {
            LastSet = DateTime.MinValue;
        }

        public int SetNumber { get; set; }
        public DateTime LastSet { get; set; }
    }
}
