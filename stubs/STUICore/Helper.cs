// Stand-in for STUICore.Helper, the outside library's grab-bag of user settings and shell helpers.
using System.IO;

namespace STUICore
{
    public class Helper
    {
        /// <summary>Drive of the last repository location; empty when none was recorded.</summary>
        public static string LastRepoLocationDrive { get; set; }

        /// <summary>Display name of a path (Windows shows localised names of special folders).</summary>
        public static string GetTranslatedPath(object path)
        {
            string p = path as string ?? path.ToString();
            string name = Path.GetFileName(p.TrimEnd('/', '\\'));
            return string.IsNullOrEmpty(name) ? p : name;
        }
    }
}
