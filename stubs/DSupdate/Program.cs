// Stand-in for the updater Components\DSupdate\DSupdate.exe: asks the update server (appSetting UpdateServer of the
// program's config) for the newest version and writes Components\DSupdate\UpdateInfo.xml for the program.
using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Xml.Linq;
using STUICore;

namespace DSupdate
{
    public static class Program
    {
        /// <summary>
        /// The server's answer is the newest version (a text file; a relative address is a file of the stand-in
        /// machine). Newer than the installed version (version of the program's DataSafe.xml): an update is
        /// available, and the updater closes (dsclose.xml) as it does once the update is handed over; no answer
        /// or no version: a server error.
        /// </summary>
        public static int Main(string[] args)
        {
            // The program starts it by its path relative to the program's folder, the current directory.
            string program = Environment.CurrentDirectory;
            string dir = Path.Combine(program, "Components", "DSupdate");
            File.Delete(Path.Combine(dir, "dsclose.xml"));
            ExeConfigurationFileMap map = new ExeConfigurationFileMap { ExeConfigFilename = Path.Combine(program, "DataSafe.exe.config") };
            KeyValueConfigurationCollection settings = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None).AppSettings.Settings;
            if (settings["StandInMachine"] != null && settings["StandInMachine"].Value != string.Empty)
                Machine.Root = settings["StandInMachine"].Value;

            UpdateCode code;
            try
            {
                Uri server = new Uri(new Uri(Machine.Root + "/"), settings["UpdateServer"].Value);
                Version newest = new Version(new WebClient().DownloadString(server).Trim());
                Version installed = new Version((string)XDocument.Load(Path.Combine(program, settings["configFile"].Value)).Root.Element("version"));
                code = newest > installed ? UpdateCode.UPDATE_AVAILABLE : UpdateCode.UPDATE_NOT_AVAILABLE;
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("DSupdate: " + e.Message);
                code = UpdateCode.UPDATE_CHECKING_SERVER_ERROR;
            }
            // Written whole under another name, then renamed: the program reads it as soon as it is there.
            string answer = Path.Combine(dir, "UpdateInfo.xml");
            new XElement("UpdateInfo", new XAttribute("Code", code)).Save(answer + ".tmp");
            File.Delete(answer);
            File.Move(answer + ".tmp", answer);
            if (code == UpdateCode.UPDATE_AVAILABLE)
                File.Create(Path.Combine(dir, "dsclose.xml")).Dispose();
            return 0;
        }
    }
}
