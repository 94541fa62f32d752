// Stand-in for STUICore.DashBoardInfo: the last system backup shown on the dashboard.
using System;

namespace STUICore
{
    public class DashBoardInfo
    {
        public DateTime Fsb { get; set; }
        public FsbType FsbType { get; set; }
    }
}
