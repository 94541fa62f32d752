// Stand-in for STUICore.DriveInformation: one USB key of the stand-in machine as GRCHandler reports it.
namespace STUICore
{
    public class DriveInformation
    {
        public string Name { get; set; }
        public int RealIndex { get; set; }

        /// <summary>Capacity in bytes.</summary>
        public long Size { get; set; }
    }
}
