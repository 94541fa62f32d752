/*
 * Runs system backups of a machine whose system drive C holds a photo and a 3 MiB ISO, onto drives
 * D and E. The backups run both through the program's pages and through LocalBackupHandler
 * directly. Each test gets its own temporary root. The settings folder under the installation path
 * lies outside that root, so it is deleted before and after each test to keep schedules and
 * exclusions from carrying over. Backup and Move start an asynchronous operation and wait up to
 * ten seconds for its success or error callback.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DataSafe.Net;
using DataSafe.Net.Flow;
using SftBRCC;
using STUICore;
using ValtaDor;
using Xunit;
using static DataSafe.Tests.Ui;

namespace DataSafe.Tests
{
    /// <summary>The system backup on a stand-in machine with drives C (system), D and E.</summary>
    public class BackupTests : IDisposable
    {
        private readonly string root = Path.Combine(Path.GetTempPath(), "DataSafeTests-" + Guid.NewGuid().ToString("N"));

        public BackupTests()
        {
            Machine.Root = root;
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            // The settings live under the installation path, not under root, so a schedule left by
            // an earlier test would otherwise be read here.
            DeleteSettings();
            Directory.CreateDirectory(Machine.Folder("Drives", "E"));
            Directory.CreateDirectory(Machine.Folder("Drives", "C", "Pictures"));
            File.WriteAllText(Machine.Folder("Drives", "C", "Pictures", "holiday.jpg"), "photo");
            // 3 * 1024 * 1024 = 3145728 bytes. The size exclusion and the too-small drive test
            // rely on this file.
            File.WriteAllBytes(Machine.Folder("Drives", "C", "big.iso"), new byte[3 * 1024 * 1024]);
        }

        public void Dispose()
        {
            DeleteSettings();
            Directory.Delete(root, true);
        }

        /// <summary>
        /// Walks the backup wizard from HOME001 to AUTOLOCAL onto drive E, then walks it again with
        /// Launch now unticked.
        /// </summary>
        [Fact]
        public void BackupJob_ThroughThePages_LeavesARecoveryPointOnTheChosenDrive()
        {
            StartInfo startInfo = new StartInfo { UserPath = "/home/anna" };
            using (HostForm1 form = StartHelper.start(ref startInfo, null))
            {
                form.UpgradedComponents.RecoveryComponent = form.UpgradedComponents.FileBackupComponent = true;
                form.Show();
                Page(form).m_FlowManager.GotoNext("HOME001");
                // Kept as a lambda because the same walk, from the home page's backup tile to
                // BACK008, is taken twice.
                Func<BACK008> toBack008 = () =>
                {
                    FSBDisplayer tile = Descendants(Page(form)).OfType<FSBDisplayer>().Single();
                    // The click handler is called with no event args. The test then waits for Edit
                    // to be enabled before pressing it.
                    tile.control_MouseClick(tile, null);
                    Pump(() => Find<Button>(tile, "btnEdit").Enabled);
                    Find<Button>(tile, "btnEdit").PerformClick();

                    BACK004 back004 = Wait<BACK004>(form);
                    Pump(() => Find<Button>(back004, "btnNext").Enabled);
                    // Drive letters here are full paths ending in the drive's folder, so E is
                    // found by its /E/ ending.
                    SftHardDrive driveE = Descendants(back004).OfType<SftHardDrive>().Single(d => d.DriveLetter.EndsWith("/E/"));
                    driveE.ClickBoxFunction(driveE, EventArgs.Empty);
                    // BACK004 warns against the system drive by the first character of the paths: here all start with "/".
                    AnswerMessageBoxes(DialogResult.No);
                    Find<Button>(back004, "btnNext").PerformClick();

                    Find<Button>(Wait<BACK007>(form), "btnNext").PerformClick();
                    return Wait<BACK008>(form);
                };
                BACK008 back008 = toBack008();
                // "Launch now" lies inside its table (the table's Absolute rows are scaled with the page).
                CheckBox launchNow = Find<CheckBox>(back008, "chkLaunchNow");
                Assert.True(launchNow.Parent.ClientRectangle.Contains(launchNow.Bounds));
                Find<Button>(back008, "btnFinish").PerformClick();
                AUTOLOCAL autolocal = Wait<AUTOLOCAL>(form);
                Pump(() => Find<Button>(autolocal, "btnFinish").Visible);

                // RP0001 is the first recovery point of this computer under System Recovery on the
                // chosen drive.
                string point = Machine.Folder("Drives", "E", "System Recovery", Helper.getComputerName(), "RP0001");
                Assert.True(File.Exists(Path.Combine(point, "Windows", "win.ini")));
                Assert.Equal(SftProcessResult.ResultState.Success, Find<SftTasksDisplayer>(autolocal, "taskDisp").ProcessResult.Result);
                Assert.Equal(LogInfo.Component.FSB_BACKUP, ActivityLogHandler.getLogs().Last().ComponentId);

                // Unticked, Finish saves the schedule, makes no point and goes home.
                Find<Button>(autolocal, "btnFinish").PerformClick();
                // Settings are cleared before the second walk, so the schedule file checked below
                // can only come from the unticked Finish.
                DeleteSettings();
                back008 = toBack008();
                Find<CheckBox>(back008, "chkLaunchNow").Checked = false;
                Find<Button>(back008, "btnFinish").PerformClick();
                Assert.IsType<HOME001>(Page(form));
                Assert.True(File.Exists(Path.Combine(PathHelper.GetInstallationPath(), "Components", "PSTImageExt", "systemBackup.xml")));
                // No RP0002 beside RP0001: the unticked run made no second point.
                Assert.False(Directory.Exists(Path.Combine(Path.GetDirectoryName(point), "RP0002")));
            }
        }

        /// <summary>
        /// Exclusions saved to the scheduler file and read back by SetExclusionFromSchedulerFile
        /// must leave out holiday.jpg (photos) and the 3 MiB big.iso. The point lands on D, and its
        /// latest repository must count three files.
        /// </summary>
        [Fact]
        public void ExclusionsFromTheSchedulerFile_AreLeftOut()
        {
            ImageManagement.SaveExclusionInSchedulerFile(new ImageInfo { ExclusionRules = new ExclusionRules { IsPhotos = true, Size = 2 } });
            LocalBackupHandler lbh = new LocalBackupHandler(BusWithoutWindow());
            lbh.SetExclusionFromSchedulerFile();

            Assert.Equal("DONE", Backup(lbh));
            string point = Machine.Folder("Drives", "D", "System Recovery", Helper.getComputerName(), "RP0001");
            Assert.True(File.Exists(Path.Combine(point, "Windows", "win.ini")));
            Assert.False(File.Exists(Path.Combine(point, "Pictures", "holiday.jpg")));
            Assert.False(File.Exists(Path.Combine(point, "big.iso")));
            Assert.Equal(3, lbh.GetNbFilesOfLatestRepo());
        }

        [Fact]
        public void DriveTooSmall_FailsWithNotEnoughSpace_AndLeavesNothing()
        {
            // E is removed so the backup goes to D, whose D.size of 1024 * 1024 = 1048576 bytes is
            // smaller than big.iso alone. The backup must fail with NOT_ENOUGH_SPACE, leave D
            // empty and count no repository.
            Directory.Delete(Machine.Folder("Drives", "E"));
            File.WriteAllText(Machine.Folder("Drives", "D") + ".size", (1024 * 1024).ToString());

            Assert.Equal("NOT_ENOUGH_SPACE", Backup(new LocalBackupHandler(BusWithoutWindow())));
            Assert.Empty(Directory.GetFileSystemEntries(Machine.Folder("Drives", "D")));
            Assert.Equal(0, RepoTools.GetCountRepos());
        }

        /// <summary>
        /// Type 2 with Day "3" and Hour "0930" must read back unchanged, with a next run on a
        /// Wednesday (DayOfWeek value 3) at 09:30, no later than seven days from now.
        /// </summary>
        [Fact]
        public void Schedule_IsWrittenAndReadBack_WithItsNextRun()
        {
            SystemBackup written = new SystemBackup { SchedulerInfo = new BackupSchedulerInfo { Type = 2, Day = "3", Hour = "0930" } };
            written.WriteScheduler(true);

            SystemBackup read = new SystemBackup();
            read.ReadScheduler();
            Assert.Equal(new[] { "2", "3", "0930" }, new[] { read.SchedulerInfo.Type.ToString(), read.SchedulerInfo.Day, read.SchedulerInfo.Hour });
            Assert.Equal(DayOfWeek.Wednesday, read.SchedulerInfo.Next.DayOfWeek);
            Assert.Equal(new TimeSpan(9, 30, 0), read.SchedulerInfo.Next.TimeOfDay);
            Assert.InRange(read.SchedulerInfo.Next, DateTime.Now, DateTime.Now.AddDays(7));
        }

        [Fact]
        public void MoveFsb_MovesTheRecoveryPoints_OrRefusesADriveTooSmall()
        {
            BRCCHandlerBase brcc = BusWithoutWindow();
            Backup(new LocalBackupHandler(brcc));
            // The move takes DrvInfo objects, not paths, so both drives are picked from the
            // machine's list by their folder ending.
            DrvInfo d = Machine.Drives().Single(x => x.DriveLetter.EndsWith("/D/")), e = Machine.Drives().Single(x => x.DriveLetter.EndsWith("/E/"));
            // With E sized at 1000 bytes, the move must fail with
            // MoveRepoChainErrorNoSpaceOnDestination and leave the one point in place.
            File.WriteAllText(Machine.Folder("Drives", "E") + ".size", "1000");
            Assert.Equal("MoveRepoChainErrorNoSpaceOnDestination", Move(brcc, d, e));
            Assert.Equal(1, RepoTools.GetCountRepos());

            File.Delete(Machine.Folder("Drives", "E") + ".size");
            // Without the size file, the move must take this computer's whole System Recovery
            // folder from D to E, still as one point.
            Assert.Equal("END", Move(brcc, d, e));
            Assert.False(Directory.Exists(Machine.Folder("Drives", "D", "System Recovery", Helper.getComputerName())));
            Assert.True(File.Exists(Machine.Folder("Drives", "E", "System Recovery", Helper.getComputerName(), "RP0001", "Windows", "win.ini")));
            Assert.Equal(1, RepoTools.GetCountRepos());
        }

        private static string Backup(LocalBackupHandler lbh)
        {
            // The callbacks may run on another thread. The event is set only after result is
            // written, so a true WaitOne means result holds DONE or the error's name. The
            // ten-second limit turns a hang into a failed assertion.
            string result = null;
            ManualResetEvent done = new ManualResetEvent(false);
            lbh.BackupDoneFunc = () => { result = "DONE"; done.Set(); };
            lbh.BackupFailedFunc = error => { result = error.ToString(); done.Set(); };
            lbh.CreateRecoveryPoint();
            Assert.True(done.WaitOne(10000));
            return result;
        }

        private static string Move(BRCCHandlerBase brcc, DrvInfo from, DrvInfo to)
        {
            // Follows the pattern of Backup, with a new handler on the given bus. SetMoveInfo
            // comes before MoveFsb, and the result is END or the error's name.
            string result = null;
            ManualResetEvent done = new ManualResetEvent(false);
            LocalBackupHandler lbh = new LocalBackupHandler(brcc);
            lbh.MoveEndFunc = () => { result = "END"; done.Set(); };
            lbh.MoveErrorFunc = error => { result = error.ToString(); done.Set(); };
            lbh.SetMoveInfo(from, to);
            lbh.MoveFsb();
            Assert.True(done.WaitOne(10000));
            return result;
        }

        private static void DeleteSettings()
        {
            // This folder holds systemBackup.xml. It is deleted whole, and only if it exists,
            // since Directory.Delete throws on a missing folder.
            string dir = Path.Combine(PathHelper.GetInstallationPath(), "Components", "PSTImageExt");
            if (Directory.Exists(dir))
                Directory.Delete(dir, true);
        }
    }
}
