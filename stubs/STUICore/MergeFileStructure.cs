// Stand-in for STUICore.MergeFileStructure: which recovery points of a repository a merge joins into one.
using System.Collections.Generic;

namespace STUICore
{
    public class MergeFileStructure
    {
        /// <summary>Points firstPoint..lastPoint (1 = oldest line of Images.lst) of the repository folder repoLocation.</summary>
        public MergeFileStructure(string description, int firstPoint, int lastPoint, string repoLocation, List<string> incrementals)
        {
            Description = description;
            FirstPoint = firstPoint;
            LastPoint = lastPoint;
            RepoLocation = repoLocation;
            Incrementals = incrementals;
        }

        public string Description { get; private set; }
        public int FirstPoint { get; private set; }
        public int LastPoint { get; private set; }
        public string RepoLocation { get; private set; }
        public List<string> Incrementals { get; private set; }
    }
}
