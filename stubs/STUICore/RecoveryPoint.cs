// Stand-in for STUICore.RecoveryPoint: one recovery point of a repository, as the restore pages list it.
using System;
using System.Globalization;
using SftBRCC;

namespace STUICore
{
    public class RecoveryPoint
    {
        public int ImageId { get; set; }
        public string Description { get; set; }
        /// <summary>Creation date as shown to the user.</summary>
        public string CreationDate { get; set; }
        /// <summary>Creation date as "yyyyMMdd HH:mm:ss".</summary>
        public string RawCreationDate { get; set; }
        /// <summary>Folder of the point (for the factory image, the recovery partition's Preload).</summary>
        public string Path { get; set; }
        public string OsName { get; set; }

        /// <summary>
        /// Reads an event of RepoTools.GetListOfRepos: VP1 id (0 = factory image), VP2 description,
        /// VP3 date as shown, VP4 folder, VP5 date "yyyy-MM-dd HH:mm:ss".
        /// </summary>
        public static RecoveryPoint Parse(BRCCEvent evenement)
        {
            DateTime created;
            bool dated = DateTime.TryParseExact(Convert.ToString(evenement.VP5), new[] { "yyyy-MM-dd HH:mm:ss", "yyyyMMdd HH:mm:ss" },
                CultureInfo.InvariantCulture, DateTimeStyles.None, out created);
            return new RecoveryPoint
            {
                ImageId = int.Parse(evenement.VP1.ToString()),
                Description = Convert.ToString(evenement.VP2),
                CreationDate = Convert.ToString(evenement.VP3),
                Path = Convert.ToString(evenement.VP4),
                RawCreationDate = dated ? created.ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture) : null
            };
        }
    }
}
