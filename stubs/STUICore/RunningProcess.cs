// Stand-in for STUICore.RunningProcess: what an interrupted process left to do (drives not restored, e.g. "D;E").
namespace STUICore
{
    public class RunningProcess
    {
        public string DrivesNotRestored { get; set; }
    }
}
