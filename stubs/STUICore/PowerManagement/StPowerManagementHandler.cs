// Stand-in for STUICore.PowerManagement.StPowerManagementHandler, the AC power watcher during burns: it
// answers from /sys/class/power_supply (a mains supply's "online") when present, else Online.
using System.IO;

namespace STUICore.PowerManagement
{
    public enum ACLineStatus
    {
        Offline,
        Online
    }

    public class StPowerManagementHandler
    {
        public delegate void ACPowerChangedFunction(ACLineStatus status);

        public ACPowerChangedFunction ACPowerChanged;

        public void CheckACPowerChanged()
        {
            if (ACPowerChanged != null)
                ACPowerChanged(Status());
        }

        private static ACLineStatus Status()
        {
            const string supplies = "/sys/class/power_supply";
            if (Directory.Exists(supplies))
                foreach (string supply in Directory.GetDirectories(supplies))
                {
                    string type = Path.Combine(supply, "type"), online = Path.Combine(supply, "online");
                    if (File.Exists(type) && File.ReadAllText(type).Trim() == "Mains" && File.Exists(online))
                        return File.ReadAllText(online).Trim() == "1" ? ACLineStatus.Online : ACLineStatus.Offline;
                }
            return ACLineStatus.Online;
        }
    }
}
