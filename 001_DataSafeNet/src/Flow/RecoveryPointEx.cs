/*
 * Extends RecoveryPoint with a settable computer name, stored as given with no validation or
 * default.
 */
using System.Management;
using STUICore;

namespace DataSafe.Net.Flow
{
    public class RecoveryPointEx : RecoveryPoint
    {
        private string _computerName;
        public string ComputerName
        {
            get => _computerName;
            set => _computerName = value;
        }
    }
}
