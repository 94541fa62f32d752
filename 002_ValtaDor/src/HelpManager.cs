/*
 * Loads tab-separated help entries from HelpTemp.txt once, in the static constructor, and answers
 * lookups by ID from that in-memory dictionary.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace ValtaDor
{
    static class HelpManager
    {
        static Dictionary<string, string> HelpData;

        static HelpManager()
        {
            HelpData = new Dictionary<string, string>();
            if (File.Exists("HelpTemp.txt"))
            {
                try
                {
                    using (StreamReader reader = new StreamReader("HelpTemp.txt"))
                    {
                        string line = reader.ReadLine();
                        // Reading stops at the first empty line or end of file.
                        while (!string.IsNullOrEmpty(line))
                        {
                            string[] value = line.Split(new char[] { '\t' });
                            // A line without a tab or a repeated key throws; the catch ends
                            // loading and keeps the entries read so far.
                            HelpData.Add(value[0], value[1]);
                            line = reader.ReadLine();
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        public static string GetHelpText(string HelpID)
        {
            if (HelpData.ContainsKey(HelpID))
            {
                return HelpData[HelpID];
            }
            // Unknown IDs give an empty string, not null.
            return string.Empty;
        }
    }
}
