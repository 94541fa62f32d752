// Stand-in for STUICore.STImage (with LocationInfo, LocalInfo, Description): what is known of the
// newest system image, read from the repository's Images.lst.
using System.Collections.Generic;

namespace STUICore
{
    public class STImage
    {
        public string CreationDate { get; set; }
        public string Description { get; set; }
        public bool IsAvailable { get; set; }
        public long Size { get; set; }
        public string Type { get; set; }
        public LocationInfo Location { get; set; }
        public LocalInfo External { get; set; }
        public List<Description> Chain { get; set; }
    }

    public class LocationInfo
    {
        public string Path { get; set; }
        public string Type { get; set; }
    }

    public class LocalInfo
    {
        public string Disk { get; set; }
        public string PartitionNumber { get; set; }
        public string VolumeName { get; set; }
    }

    public class Description
    {
        public string CreationDate { get; set; }
        public string Id { get; set; }
        public int NbFiles { get; set; }
        public long Size { get; set; }
        public string Value { get; set; }
    }
}
