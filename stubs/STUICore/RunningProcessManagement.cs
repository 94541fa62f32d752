// Stand-in for STUICore.RunningProcessManagement: the crash marker Root/ProgramData/RunningProcess.txt
// (set while a process runs, removed when it ends well) and the recovery environment's running.xml.
using System.IO;
using System.Xml;

namespace STUICore
{
    public class RunningProcessManagement
    {
        public static void SaveLastRunningProcess(LogInfo.Component component)
        {
            File.WriteAllText(Machine.ProgramData("RunningProcess.txt"), "Component=" + component + "\r\n");
        }

        public static void SetFlagOk()
        {
            File.Delete(Machine.ProgramData("RunningProcess.txt"));
        }

        /// <summary>Reads a running.xml (&lt;RunningProcess&gt;&lt;DrivesNotRestored&gt;D;E&lt;/...&gt;); empty when it is missing.</summary>
        public static RunningProcess GetLastRunningProcess(string file)
        {
            RunningProcess process = new RunningProcess();
            if (File.Exists(file))
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(file);
                XmlNode drives = doc.DocumentElement.SelectSingleNode("DrivesNotRestored");
                process.DrivesNotRestored = drives == null ? null : drives.InnerText;
            }
            return process;
        }

        public static void EraseRunningProcess(string file)
        {
            File.Delete(file);
        }
    }
}
