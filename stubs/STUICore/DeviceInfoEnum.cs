// Stand-in for STUICore.DeviceInfoEnum: one burner as the service describes it (model, path, writable media).
using System.Collections.Generic;

namespace STUICore
{
    public class DeviceInfoEnum
    {
        public string DeviceModel { get; set; }
        public string DevicePath { get; set; }
        public List<ST_MEDIA_TYPE> AvailableMedia { get; set; }
    }
}
