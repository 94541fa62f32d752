// Stand-in for STUICore.ImageManagement: reads and writes the exclusions in the scheduler file
// (element Exclusions of Components\PSTImageExt\systemBackup.xml).
using System.Xml.Linq;

namespace STUICore
{
    public class ImageManagement
    {
        public static ImageInfo ReadExclusionInSchedulerFile()
        {
            XElement e = SystemBackupConfigManagement.Section(SystemBackupConfigManagement.Load(null), "Exclusions");
            return new ImageInfo
            {
                ExclusionRules = new ExclusionRules
                {
                    IsPhotos = (bool?)e.Attribute("Photos") ?? false,
                    IsAudios = (bool?)e.Attribute("Audios") ?? false,
                    IsVideos = (bool?)e.Attribute("Videos") ?? false,
                    Size = (int?)e.Attribute("Size") ?? -1
                }
            };
        }

        public static void SaveExclusionInSchedulerFile(ImageInfo image)
        {
            XDocument doc = SystemBackupConfigManagement.Load(null);
            ExclusionRules r = image.ExclusionRules;
            SystemBackupConfigManagement.Section(doc, "Exclusions").ReplaceAttributes(
                new XAttribute("Photos", r.IsPhotos), new XAttribute("Audios", r.IsAudios),
                new XAttribute("Videos", r.IsVideos), new XAttribute("Size", r.Size));
            SystemBackupConfigManagement.Save(doc, null);
        }
    }
}
