// Stand-in for STUICore.RestoreHandler: checks the recovery point chosen for a restore (the one the
// restart into the recovery environment then writes back, SftBRCC/Service/RestoreCommands.cs) and finds
// repositories on the stand-in drives that are not the current one.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using SftBRCC;

namespace STUICore
{
    public class RestoreHandler
    {
        public delegate void SelectRepoFunction(BRCCEvent evenement);
        public delegate void IsRepoMostRecentFunction(BRCCEvent evenement);

        public SelectRepoFunction SelectRepoFunc;
        public IsRepoMostRecentFunction IsRepoMostRecentFunc;

        private readonly SynchronizationContext context;

        public RestoreHandler(BRCCHandlerBase brccHandler)
        {
            context = SynchronizationContext.Current ?? new SynchronizationContext();
        }

        /// <summary>Checks a point of the repository chain: SelectRepoFunc gets VP1 "0" when it is sound, "1" when not.</summary>
        public void checkRepo(RecoveryPoint point)
        {
            Check(point, true);
        }

        /// <summary>Checks a point found outside the current repository: its folder only.</summary>
        public void CheckRepoNonChained(RecoveryPoint point)
        {
            Check(point, false);
        }

        /// <summary>IsRepoMostRecentFunc gets VP1 1 when the point last checked is the newest of its repository, else 0.</summary>
        public void isMostRecentRepo()
        {
            RecoveryPoint point = RestoreCommands.SelectedPoint;
            string[] newest = point == null || point.ImageId == 0 ? null : ListOf(point).OrderBy(l => int.Parse(l[0])).LastOrDefault();
            bool mostRecent = newest != null && newest[2] == Path.GetFileName(StandInMedia.Local(point.Path));
            Answer(e => { if (IsRepoMostRecentFunc != null) IsRepoMostRecentFunc(e); }, mostRecent ? 1 : 0);
        }

        /// <summary>Drives of the stand-in machine holding a repository other than the current one.</summary>
        public static List<DriveInfo> GetUnLinkedRepoChain(DrvInfo current)
        {
            string currentRepo = current == null || current.FullPathRepoLocation == null ? null : StandInMedia.Local(current.FullPathRepoLocation);
            return Machine.Drives().Where(d => Directory.Exists(d.DriveLetter + "System Recovery")
                    && Directory.GetFiles(d.DriveLetter + "System Recovery", "Images.lst", SearchOption.AllDirectories)
                        .Any(f => Path.GetDirectoryName(f) != currentRepo))
                .Select(d => StandInDrive(d.DriveLetter)).ToList();
        }

        /// <summary>Drives an interrupted system restore left out ("D;E" gives D:, E:).</summary>
        public static List<string> GetNotRestoredPartition(string drivesNotRestored)
        {
            return (drivesNotRestored ?? "").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(d => d.Trim().TrimEnd(':') + ":").ToList();
        }

        /// <summary>Records that the user does not want to be reminded of partitions left out.</summary>
        public static void NoRemindPartitionError()
        {
            File.WriteAllText(Machine.ProgramData("NoRemindPartitionError.txt"), DateTime.Now.ToString("s"));
        }

        private void Check(RecoveryPoint point, bool chained)
        {
            string folder = StandInMedia.Local(point.Path);
            bool sound = point.ImageId == 0 ? RecoveryHelper.checkBaseWim()
                : Directory.Exists(folder) && (!chained || ListOf(point).Any(l => Path.GetFileName(StandInMedia.Local(l[2])) == Path.GetFileName(folder)));
            if (sound)
            {
                RestoreCommands.SelectedPoint = point;
            }
            Answer(e => { if (SelectRepoFunc != null) SelectRepoFunc(e); }, sound ? "0" : "1");
        }

        /// <summary>Hands the answer to the page on its own thread, as the service's events come.</summary>
        private void Answer(Action<BRCCEvent> deliver, object vp1)
        {
            BRCCEvent evenement = new BRCCEvent(0, vp1);
            context.Post(state => deliver(evenement), null);
        }

        /// <summary>Lines of the Images.lst beside the point: id, date, folder, description.</summary>
        private static List<string[]> ListOf(RecoveryPoint point)
        {
            string list = Path.Combine(Path.GetDirectoryName(StandInMedia.Local(point.Path)), "Images.lst");
            return File.Exists(list) ? File.ReadAllLines(list).Where(l => l != "").Select(l => l.Split('\t')).ToList() : new List<string[]>();
        }

        /// <summary>A DriveInfo of a stand-in drive folder (Mono's own DriveInfo would name the disk's mount point).</summary>
        private static DriveInfo StandInDrive(string folder)
        {
            ConstructorInfo ctor = typeof(DriveInfo).GetConstructor(BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(string), typeof(string) }, null);
            return ctor != null ? (DriveInfo)ctor.Invoke(new object[] { folder, "standin" }) : new DriveInfo(folder);
        }
    }
}
