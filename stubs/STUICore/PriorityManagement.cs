// Stand-in for STUICore.PriorityManagement: reads Priority.xml of the installation (its child elements).
using System.IO;
using System.Xml;
using SftBRCC;

namespace STUICore
{
    public class PriorityManagement
    {
        public static PriorityInfo LoadFile(LabelTool labelTool, string file)
        {
            PriorityInfo info = new PriorityInfo();
            if (File.Exists(file))
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(file);
                foreach (XmlNode node in doc.DocumentElement.ChildNodes)
                    info.Values[node.Name] = node.InnerText;
            }
            return info;
        }
    }
}
