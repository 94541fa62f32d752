// Stand-in for STUICore.RecoveryPartition: the recovery partition is the folder Root/RP of the stand-in machine.
using System.IO;

namespace STUICore
{
    public class RecoveryPartition
    {
        public bool IsAvailable { get; private set; }

        /// <summary>Absolute path of the partition with a trailing '/' (the code appends file names to it).</summary>
        public string Letter { get; private set; }

        public void getRPLetter()
        {
            Letter = PathHelper.GetRecoveryPartitionLetterPath();
            IsAvailable = Directory.Exists(Letter);
        }
    }
}
