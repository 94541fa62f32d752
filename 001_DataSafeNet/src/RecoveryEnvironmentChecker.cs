/*
 * Checks a recovery partition against an XML manifest whose root children each name a file that
 * must exist there. It checks every entry instead of stopping at the first missing file, logging
 * each one to both the UI log and the event log. It returns false if the manifest cannot be loaded
 * or if any listed file is missing.
 */
using System;
using System.IO;
using System.Xml;
using System.Diagnostics;
using STUICore;
using STUICore.STEventLog;

namespace DataSafe.Net
{
    public static class RecoveryEnvironmentChecker
    {
        public static Boolean CheckEnvironmentFromFile(String FilePath, String RecoveryPartitionLetter)
        {
            Boolean res = true;

            //Load and reads the XML document from the specified URL.
            XmlDocument recEnvDoc = new XmlDocument();
            try
            {
                recEnvDoc.Load(FilePath);
            }
            catch
            {
                UILoger.Log("ERROR: unable to load " + FilePath);
                EventLogWriter.WriteEventLog(String.Format("Impossible to check the Recovery Environment, file '{0}' missing", FilePath), EventLogEntryType.Error);
                return false;
            }

            XmlElement root = recEnvDoc.DocumentElement; //Get a reference to the document root element
            // Comment nodes are skipped. Every other child's InnerText is taken as a path relative
            // to the partition.
            foreach (XmlNode n in root.ChildNodes)
            {
                if (n.NodeType != XmlNodeType.Comment)
                {
                    String partFile = Path.Combine(RecoveryPartitionLetter, n.InnerText);
                    if (!File.Exists(partFile))
                    {
                        UILoger.Log(String.Format("ERROR: Recovery Environment incorrect, file '{0}' missing", partFile));
                        EventLogWriter.WriteEventLog(String.Format("Recovery Environment incorrect, file '{0}' missing", partFile), EventLogEntryType.Error);
                        // The loop keeps going, so every missing file is reported in a single
                        // pass.
                        res = false;
                    }
                }
            }

            return res;
        }
    }
}
