// Stand-in for STUICore.RMCProcessInfo: the burners found and the choices made for one media creation.
using System.Collections.Generic;

namespace STUICore
{
    public class RMCProcessInfo
    {
        public RMCProcessInfo()
        {
            LstDevices = new List<DeviceInfoEnum>();
        }

        public List<DeviceInfoEnum> LstDevices { get; set; }
        public int SelectedDevice { get; set; }
        public int MediaNeeded { get; set; }
        public ST_MEDIA_TYPE MediaType { get; set; }
    }
}
