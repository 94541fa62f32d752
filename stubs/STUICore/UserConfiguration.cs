// Stand-in for STUICore.UserConfiguration: per-user flags, kept in Root/ProgramData/UserConfiguration.txt.
using System.Collections.Generic;

namespace STUICore
{
    public class UserConfiguration
    {
        public UserConfiguration()
        {
            ShowWelcome = true;
        }

        public bool ShowWelcome { get; set; }

        /// <summary>Size of the system backup, as the last quota check reported it.</summary>
        public int? CurrentSbSize { get; set; }

        public static UserConfiguration LoadUserConfiguration()
        {
            Dictionary<string, string> values = KeyValueFile.Read(Machine.ProgramData("UserConfiguration.txt"));
            UserConfiguration conf = new UserConfiguration();
            int size;
            conf.ShowWelcome = KeyValueFile.Get(values, "ShowWelcome") != "0";
            if (int.TryParse(KeyValueFile.Get(values, "CurrentSbSize"), out size))
                conf.CurrentSbSize = size;
            return conf;
        }

        public static void SaveUserConfiguration(UserConfiguration conf)
        {
            Dictionary<string, string> values = new Dictionary<string, string>();
            values["ShowWelcome"] = conf.ShowWelcome ? "1" : "0";
            values["CurrentSbSize"] = conf.CurrentSbSize.ToString();
            KeyValueFile.Write(Machine.ProgramData("UserConfiguration.txt"), values);
        }
    }
}
