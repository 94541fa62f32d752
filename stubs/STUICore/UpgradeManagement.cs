// Stand-in for STUICore.UpgradeManagement: the licence key service. It answers with the stored key, else the
// installation's upgrade key (Key1), made from this machine; the key only names the machine, it unlocks nothing.
using System;
using System.Security.Cryptography;
using System.Text;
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
            string key1 = Helper.GetKey1();
            if (string.IsNullOrEmpty(key1))
            {
                // Four groups of four hex digits from the computer name and the stand-in machine: the same key on every call.
                byte[] hash = SHA1.Create().ComputeHash(Encoding.UTF8.GetBytes(Helper.getComputerName() + "|" + Machine.Root));
                string hex = BitConverter.ToString(hash).Replace("-", string.Empty);
                key1 = string.Join("-", hex.Substring(0, 4), hex.Substring(4, 4), hex.Substring(8, 4), hex.Substring(12, 4));
            }
            if (Upgrade_Key1GenerateFunc != null)
                Upgrade_Key1GenerateFunc(key1);
        }
    }
}
