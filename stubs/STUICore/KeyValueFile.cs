// Part of the STUICore stand-in: the "Name=value" text files in which the stand-ins keep their state.
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace STUICore
{
    internal static class KeyValueFile
    {
        public static Dictionary<string, string> Read(string file)
        {
            Dictionary<string, string> values = new Dictionary<string, string>();
            if (File.Exists(file))
                foreach (string line in File.ReadAllLines(file))
                {
                    int eq = line.IndexOf('=');
                    if (eq > 0)
                        values[line.Substring(0, eq)] = line.Substring(eq + 1);
                }
            return values;
        }

        public static void Write(string file, Dictionary<string, string> values)
        {
            StringBuilder sb = new StringBuilder();
            foreach (KeyValuePair<string, string> kv in values)
                sb.Append(kv.Key).Append('=').Append(kv.Value).Append("\r\n");
            File.WriteAllText(file, sb.ToString());
        }

        public static string Get(Dictionary<string, string> values, string key)
        {
            string value;
            return values.TryGetValue(key, out value) ? value : null;
        }
    }
}
