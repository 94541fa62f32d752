// Stand-in for STUICore.RMCFilesManagement: facts about the burn lists (Factory/FILE/FullPath) of the media.
using System.IO;
using System.Xml;

namespace STUICore
{
    public class RMCFilesManagement
    {
        /// <summary>Bytes of all files a burn list names.</summary>
        public static long getTotalFilesSize(string burnList)
        {
            int device;
            return StandInMedia.Size(StandInMedia.BurnListFiles(burnList, out device));
        }

        /// <summary>Makes sure the burn list of an archived repository carries the repository's images.lst.</summary>
        public static void updImgLst4VistaRepoArchiving(string burnList, string repository)
        {
            string imagesLst = StandInMedia.Local(Path.Combine(repository, "images.lst"));
            XmlDocument doc = new XmlDocument();
            doc.Load(StandInMedia.Local(burnList));
            foreach (XmlNode path in doc.SelectNodes("//FILE/FullPath"))
                if (StandInMedia.Local(path.InnerText.Trim()) == imagesLst)
                    return;
            doc.DocumentElement.AppendChild(doc.CreateElement("FILE")).AppendChild(doc.CreateElement("FullPath")).AppendChild(doc.CreateCDataSection(imagesLst));
            doc.Save(StandInMedia.Local(burnList));
        }
    }
}
