// Stand-in for SftBRCC.LabelTool, the localisation of the outside SftBRCC library: reads .lgg files
// (lines "ID=text") from the program's Lang folder when they are there; a missing label is its id.
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace SftBRCC
{
    public class LabelTool
    {
        private readonly Dictionary<string, string> labels = new Dictionary<string, string>();
        private readonly Dictionary<string, string> commonLabels = new Dictionary<string, string>();

        public LabelTool()
        {
            Read("Common.lgg", commonLabels);
        }

        public void loadFile(string fileName)
        {
            Read(fileName, labels);
        }

        public string getLabel(string id)
        {
            string text;
            return labels.TryGetValue(id, out text) || commonLabels.TryGetValue(id, out text) ? text : id;
        }

        public string getCommonLabel(string id)
        {
            string text;
            return commonLabels.TryGetValue(id, out text) ? text : id;
        }

        public bool IsRtl()
        {
            return CultureInfo.CurrentUICulture.TextInfo.IsRightToLeft;
        }

        private static void Read(string fileName, Dictionary<string, string> into)
        {
            string path = Path.Combine(Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Lang"), fileName);
            if (!File.Exists(path))
                return;
            foreach (string line in File.ReadAllLines(path))
            {
                int eq = line.IndexOf('=');
                if (eq > 0)
                    into[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Replace("\\n", "\n");
            }
        }
    }
}
