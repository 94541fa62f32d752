// Stand-in for STUICore.RecoveryImageFileCollection: files of a recovery point, or files chosen to restore.
using System.Collections.Generic;

namespace STUICore
{
    public class RecoveryImageFileCollection : List<RecoveryImageFile>
    {
        /// <summary>Some files lie on a partition that has no drive letter.</summary>
        public bool PartitionNotAssigned { get; set; }
    }
}
