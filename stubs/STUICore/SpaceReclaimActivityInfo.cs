// Stand-in for STUICore.SpaceReclaimActivityInfo, the panel showing a space reclaim log entry: the
// same plain panel as STADRActivityInfo (the entry's message and result message).
using SftBRCC;

namespace STUICore
{
    public class SpaceReclaimActivityInfo : STADRActivityInfo
    {
        public SpaceReclaimActivityInfo(LabelTool labelTool)
            : base(labelTool)
        {
        }
    }
}
