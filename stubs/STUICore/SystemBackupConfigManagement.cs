// Stand-in for STUICore.SystemBackupConfigManagement: saves SystemBackupConfig; also reads and
// writes the file it lives in, Components\PSTImageExt\systemBackup.xml under the install path,
// which holds the elements Scheduler, Exclusions and Config (see README).
using System.IO;
using System.Xml.Linq;

namespace STUICore
{
    public class SystemBackupConfigManagement
    {
        internal const string FileName = @"Components\PSTImageExt\systemBackup.xml";

        // The service's worker threads write the file while the pages read it.
        private static readonly object gate = new object();

        public static void SaveSystemBackupConfig(SystemBackupConfig config)
        {
            SaveSystemBackupConfig(config, null);
        }

        public static void SaveSystemBackupConfig(SystemBackupConfig config, string path)
        {
            XDocument doc = Load(path);
            Section(doc, "Config").SetAttributeValue("AutoDeleteOnRepoAlert", config.IsAutoDeleteOnRepoAlert);
            Save(doc, path);
        }

        internal static SystemBackupConfig LoadSystemBackupConfig()
        {
            return new SystemBackupConfig { IsAutoDeleteOnRepoAlert = (bool?)Section(Load(null), "Config").Attribute("AutoDeleteOnRepoAlert") ?? false };
        }

        /// <summary>The file's absolute path (the code names it with backslashes).</summary>
        internal static string PathOf(string path)
        {
            return (path ?? PathHelper.GetInstallationPath() + FileName).Replace('\\', '/');
        }

        internal static XDocument Load(string path)
        {
            string file = PathOf(path);
            lock (gate)
            {
                return File.Exists(file) ? XDocument.Load(file) : new XDocument(new XElement("SystemBackup"));
            }
        }

        internal static void Save(XDocument doc, string path)
        {
            string file = PathOf(path);
            lock (gate)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(file));
                doc.Save(file);
            }
        }

        internal static XElement Section(XDocument doc, string name)
        {
            XElement e = doc.Root.Element(name);
            if (e == null)
            {
                doc.Root.Add(e = new XElement(name));
            }
            return e;
        }
    }
}
