// Stand-in for STUICore.STQuotaManagement: reads and writes Components\PSTImageExt\Quotas.xml
// under the install path (<Quotas AvailableSize="percent"/>); null when the file does not load.
using System.IO;
using System.Xml;
using System.Xml.Linq;

namespace STUICore
{
    public class STQuotaManagement
    {
        internal const string FileName = @"Components\PSTImageExt\Quotas.xml";

        public static STQuotaInfo LoadStQuotaInfos()
        {
            return LoadStQuotaInfos(null);
        }

        public static STQuotaInfo LoadStQuotaInfos(string path)
        {
            string file = PathOf(path);
            try
            {
                return new STQuotaInfo { AvailableSize = (int)XDocument.Load(file).Root.Attribute("AvailableSize") };
            }
            catch (IOException)
            {
                return null;
            }
            catch (XmlException)
            {
                return null;
            }
        }

        public static void SaveStQuotaInfos(STQuotaInfo quota)
        {
            SaveStQuotaInfos(quota, null);
        }

        public static void SaveStQuotaInfos(STQuotaInfo quota, string path)
        {
            string file = PathOf(path);
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            new XDocument(new XElement("Quotas", new XAttribute("AvailableSize", quota.AvailableSize))).Save(file);
        }

        private static string PathOf(string path)
        {
            return (path ?? PathHelper.GetInstallationPath() + FileName).Replace('\\', '/');
        }
    }
}
