// Stand-in for STUICore.UpgradeManagement: the licence key service. It answers with the stored key
// (there is none on this machine) and makes no key.
using SftBRCC;

namespace STUICore
{
    public class UpgradeManagement
    {
        public delegate void Upgrade_Key1GenerateFunction(string key1);

        public UpgradeManagement(BRCCHandlerBase brccHandler)
        {
        }

        public Upgrade_Key1GenerateFunction Upgrade_Key1GenerateFunc { get; set; }

        public void Upgrade_Key1Generate()
        {
            if (Upgrade_Key1GenerateFunc != null)
                Upgrade_Key1GenerateFunc(Helper.GetKey1());
        }
    }
}
