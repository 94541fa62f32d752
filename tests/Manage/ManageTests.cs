using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DataSafe.Net;
using DataSafe.Net.Flow;
using SftBRCC;
using STUICore;
using Xunit;
using static DataSafe.Tests.Ui;

namespace DataSafe.Tests.Manage
{
    /// <summary>Managing backups on a stand-in machine whose recovery points the system backup made on drive D.</summary>
    public class ManageTests : IDisposable
    {
        private readonly string root = Path.Combine(Path.GetTempPath(), "DataSafeManage-" + Guid.NewGuid().ToString("N"));
        private readonly string letter;
        /// <summary>
        /// The culture at construction time; one test switches to en-US for its date label, and
        /// Dispose puts this one back.
        /// </summary>
        private readonly System.Globalization.CultureInfo culture = Thread.CurrentThread.CurrentCulture;
        /// <summary>
        /// Kept only so that Dispose can dispose the window that Start opened; it stays null in
        /// tests that never call Start.
        /// </summary>
        private HostForm1 form;

        public ManageTests()
        {
            Machine.Root = root;
            // Relative paths the program opens then resolve against the build folder.
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            letter = Machine.Folder("Drives", "C", "Users", "Public", "Documents", "letter.txt");
        }

        public void Dispose()
        {
            Thread.CurrentThread.CurrentCulture = culture;
            if (form != null)
                form.Dispose();
            Directory.Delete(root, true);
        }

        private static string Repo
        {
            get { return Machine.Folder("Drives", "D", "System Recovery", Helper.getComputerName()); }
        }

        private static string[] Points()
        {
            // Takes the third tab-separated field of each non-empty line of Images.lst; the tests
            // compare it with point names such as "RP0002", in list order.
            return File.ReadAllLines(Path.Combine(Repo, "Images.lst")).Where(l => l != "").Select(l => l.Split('\t')[2]).ToArray();
        }

        /// <summary>Recovery points made by the system backup, the letter changed before each one.</summary>
        private void Backups(int count)
        {
            for (int i = 1; i <= count; i++)
            {
                // Each round leaves different content, so the asserts can tell which point a copy
                // of the letter came from.
                File.WriteAllText(letter, "version " + i);
                // The handler runs on a bus without the window's context, so BackupDoneFunc can
                // set this event while the test thread blocks in WaitOne; the assert fails if no
                // point is done within 10 seconds.
                ManualResetEvent done = new ManualResetEvent(false);
                LocalBackupHandler lbh = new LocalBackupHandler(BusWithoutWindow());
                lbh.BackupDoneFunc = () => done.Set();
                lbh.CreateRecoveryPoint();
                Assert.True(done.WaitOne(10000));
            }
        }

        private DynamicForm Start(string page)
        {
            StartInfo startInfo = new StartInfo { UserPath = "/home/anna" };
            form = StartHelper.start(ref startInfo, null);
            // Both flags are set so that the merge, archive and delete pages used below are
            // reachable.
            form.UpgradedComponents.RecoveryComponent = form.UpgradedComponents.FileBackupComponent = true;
            form.Show();
            Page.m_FlowManager.GotoNext(page);
            return Page;
        }

        private DynamicForm Page
        {
            get { return Ui.Page(form); }
        }

        private T Find<T>(string name) where T : Control
        {
            // Searches the current page recursively and takes the first exact name match; an empty
            // result throws, because the array is indexed at 0.
            return (T)Page.Controls.Find(name, true)[0];
        }

        private void Click(string page, string button)
        {
            // Clicking before the flow reaches the page, or while the button is disabled or
            // hidden, would act on the wrong page; the pump waits for all three conditions.
            Pump(() => Page.Name == page && Find<Button>(button).Enabled && Find<Button>(button).Visible);
            Find<Button>(button).PerformClick();
        }

        [Fact]
        public void Merge_ThroughMER000AndMER002_LeavesOnePointWithTheNewerFiles()
        {
            Backups(3);
            // Removes a file from RP0002 only, so the later assert shows that the merge brings it
            // back from RP0001.
            File.Delete(Machine.Folder("Drives", "D", "System Recovery", Helper.getComputerName(), "RP0002", "Windows", "win.ini"));
            Start("MER000");
            Click("MER000", "btnNext");
            Click("MER002", "btnFinish");

            // After the merge, RP0001 is folded into RP0002: RP0002 keeps its own letter ("version
            // 2"), regains win.ini, and RP0001's folder is gone.
            Assert.Equal(new[] { "RP0002", "RP0003" }, Points());
            Assert.Equal("version 2", File.ReadAllText(Path.Combine(Repo, "RP0002", "Users", "Public", "Documents", "letter.txt")));
            Assert.True(File.Exists(Path.Combine(Repo, "RP0002", "Windows", "win.ini")));
            Assert.False(Directory.Exists(Path.Combine(Repo, "RP0001")));
            LogInfo log = ActivityLogHandler.getLogs().Last();
            Assert.Equal(LogInfo.Component.MERGE, log.ComponentId);
            Assert.Equal(LogInfo.LogType.INFO, log.Type);
        }

        [Fact]
        public void MergeOfAPointWhoseFolderIsGone_FailsAndLeavesTheRepository()
        {
            Backups(3);
            // The point is still listed in Images.lst, but its folder no longer exists.
            Directory.Delete(Path.Combine(Repo, "RP0001"), true);
            Start("MER002");
            Click("MER002", "btnFinish");

            Assert.Equal(new[] { "RP0001", "RP0002", "RP0003" }, Points());
            // Neither a leftover RP0002.merge folder nor a changed list is expected once the merge
            // fails.
            Assert.False(Directory.Exists(Path.Combine(Repo, "RP0002.merge")));
            Assert.Equal(LogInfo.LogType.ERROR, ActivityLogHandler.getLogs().Last().Type);
        }

        [Fact]
        public void MergeOfFewerThanThreePoints_FailsWithItsMessageAndEndsTheProcess()
        {
            Backups(2);
            Start("MER002");

            // The result object is read once and then polled, since the process fills it in while
            // the page runs.
            ValtaDor.SftProcessResult result = Find<ValtaDor.SftTasksDisplayer>("taskDisp").ProcessResult;
            Pump(() => result.ResultMessage == "IDS_MER_009");
            Assert.False(form.IsProcessRunning);
            Assert.Equal(new[] { "RP0001", "RP0002" }, Points());
        }

        [Fact]
        public void Archive_ThroughCONS001_BurnsTheRepositoryOntoADisc_AndTheArchiveListShowsIt()
        {
            Backups(1);
            Directory.CreateDirectory(Machine.Folder("Burners", "DVD", "tray"));
            Start("CONS001");
            Click("CONS001", "btnNext");
            Click("CONS002", "btnNext");
            Pump(() => Page.Name == "CONS006");

            // The asserts expect the burned disc to be numbered 1 and to hold the repository under
            // the computer's name.
            string disc = Machine.Folder("Burners", "DVD", "discs", "1", Helper.getComputerName());
            Assert.True(File.Exists(Path.Combine(disc, "RP0001", "Users", "Public", "Documents", "letter.txt")));
            Assert.Equal(LogInfo.Component.fullconsolidation, ActivityLogHandler.getLogs().Last().ComponentId);
            Page.m_FlowManager.GotoNext("ADRListActivity");
            // Column 1 of the archive list holds the component name of each entry.
            Assert.Contains(Find<DataGridView>("reposLst").Rows.Cast<DataGridViewRow>(), r => (string)r.Cells[1].Value == "fullconsolidation");
        }

        [Fact]
        public void Archive_WithTwoBurners_CONS001ShowsEachBurner_AndBurnsOntoTheOneChosen()
        {
            Backups(1);
            Directory.CreateDirectory(Machine.Folder("Burners", "DVD-A", "tray"));
            Directory.CreateDirectory(Machine.Folder("Burners", "DVD-B", "tray"));
            Start("CONS001");
            // The button enables only once the burner tiles are listed.
            Pump(() => Find<Button>("btnNext").Enabled);

            ValtaDor.SftOddDrive[] tiles = Find<FlowLayoutPanel>("flowDrives").Controls.OfType<ValtaDor.SftOddDrive>().ToArray();
            Assert.Equal(new[] { "DVD-A", "DVD-B" }, tiles.Select(t => t.DriveName));
            // Calls the tile's click handler directly to choose the second burner, DVD-B.
            tiles[1].ClickBoxFunction(tiles[1], EventArgs.Empty);
            Click("CONS001", "btnNext");
            Click("CONS002", "btnNext");
            Pump(() => Page.Name == "CONS006");

            Assert.True(File.Exists(Machine.Folder("Burners", "DVD-B", "discs", "1", Helper.getComputerName(), "RP0001", "Users", "Public", "Documents", "letter.txt")));
            // No discs folder means nothing was burned on the burner that was not chosen.
            Assert.False(Directory.Exists(Machine.Folder("Burners", "DVD-A", "discs")));
            new RmcHandler2(form.m_BRCCHandler).setTargetDevice(0);   // the burner service keeps its target for the next tests
        }

        [Fact]
        public void VistaPoints_ArchivedThroughCONS009AndCONS010_AreOnTheDisc()
        {
            string vista = Machine.Folder("Drives", "C", "System Recovery Vista");
            // A point in a separate Vista repository on drive C, described by its own Images.lst
            // line, with the point's path in the third field.
            Directory.CreateDirectory(Path.Combine(vista, "RP0001", "Users"));
            File.WriteAllText(Path.Combine(vista, "RP0001", "Users", "a.txt"), "vista");
            File.WriteAllText(Path.Combine(vista, "Images.lst"), "1\t2009-05-01 10:00:00\tC:\\System Recovery\\RP0001\tVista point\n");
            Directory.CreateDirectory(Machine.Folder("Burners", "DVD", "tray"));
            Start("CONS009");
            Click("CONS009", "btnNext");
            Click("CONS010", "btnNext");
            Pump(() => Page.Name == "CONS006");

            // Unlike the system repository archive, the Vista point and its Images.lst are
            // expected at the top of disc 1, with no computer-name folder.
            Assert.Equal("vista", File.ReadAllText(Machine.Folder("Burners", "DVD", "discs", "1", "RP0001", "Users", "a.txt")));
            Assert.True(File.Exists(Machine.Folder("Burners", "DVD", "discs", "1", "Images.lst")));
            Assert.Equal(LogInfo.LogType.INFO, ActivityLogHandler.getLogs().Last().Type);
        }

        [Fact]
        public void Delete_ThroughSETT001AndDEL001_RemovesThePointFromTheRepositoryAndTheRestoreList()
        {
            Backups(2);
            Start("SETT001");
            // Raises the link's click through its non-public OnClick method, the same path a mouse
            // click takes.
            Find<Control>("lnkDelete").GetType().GetMethod("OnClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(Find<Control>("lnkDelete"), new object[] { EventArgs.Empty });
            Pump(() => Page.Name == "DEL001");
            // Checks the second entry; the asserts below expect RP0001 to be the one removed,
            // leaving RP0002.
            Find<CheckedListBox>("lstPoints").SetItemChecked(1, true);
            Click("DEL001", "btnNext");
            Pump(() => Page.Name == "DEL002");

            Assert.Equal(new[] { "RP0002" }, Points());
            Assert.False(Directory.Exists(Path.Combine(Repo, "RP0001")));
            // The restore list built by RepoTools must drop the point too, not only Images.lst and
            // the folder.
            Assert.DoesNotContain(new RepoTools(form.m_BRCCHandler).GetListOfRepos(form.m_LabelTool), p => p.VP4.ToString().EndsWith("RP0001"));
            Assert.Equal(LogInfo.Component.CFG_DELETE, ActivityLogHandler.getLogs().Last().ComponentId);
        }

        [Fact]
        public void ActivityLog_ListsEachEntryWithItsDate_AndShowsSuccessOrFailure()
        {
            DateTime date = new DateTime(2026, 3, 4, 5, 6, 0);
            ActivityLogHandler.addLog(new LogInfo { ComponentId = LogInfo.Component.MERGE, Type = LogInfo.LogType.INFO, DateTime = date, Message = "merged" });
            ActivityLogHandler.addLog(new LogInfo { ComponentId = LogInfo.Component.CFG_DELETE, Type = LogInfo.LogType.ERROR, DateTime = date.AddDays(1), Message = "RP0001" });
            Start("ADRListActivity");

            List<DescItem> items = ((BindingSource)Find<DataGridView>("reposLst").DataSource).List.Cast<DescItem>().ToList();
            // The entry logged later comes first, and Desc shows each entry's message.
            Assert.Equal(new[] { "RP0001", "merged" }, items.Select(i => i.Desc));
            // Version shows the entry's date as year-month-day hours:minutes.
            Assert.Equal("2026-03-04 05:06", items[1].Version);
            using (ADRItemActivity failed = new ADRItemActivity(form.m_LabelTool, items[0]))
            using (ADRItemActivity succeeded = new ADRItemActivity(form.m_LabelTool, items[1]))
            {
                // An ERROR entry reads "Failed", and an INFO entry reads "Success".
                Assert.Equal("Failed", ((ListView)failed.Controls["lstEvents"]).Items[0].SubItems[1].Text);
                Assert.Equal("Success", ((ListView)succeeded.Controls["lstEvents"]).Items[0].SubItems[1].Text);
            }
        }

        [Fact]
        public void ActivityLog_AnEntryChosenInItsItem_ShowsOnACTI003WithItsPanel_AndBackReturns()
        {
            // Fixes the culture so that the date label below has a known month/day/year, 12-hour
            // format; Dispose restores the previous culture.
            Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
            // An archive onto disc (fullconsolidation): ACTI003 had no label for it.
            ActivityLogHandler.addLog(new LogInfo { ComponentId = LogInfo.Component.fullconsolidation, Type = LogInfo.LogType.INFO, DateTime = new DateTime(2026, 3, 4, 5, 6, 0), Message = "archived", NbRepoTreated = 2, NbMedia = 3 });
            Start("ADRListActivity");
            // Armed before the double-click, so its ticks on the window's thread can reach the
            // item window while that call may still be running; it stops at the first visible
            // ADRItemActivity and activates its first entry.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form item = Application.OpenForms.OfType<ADRItemActivity>().FirstOrDefault(f => f.Visible);
                if (item == null)
                    return;
                timer.Stop();
                ListView entries = (ListView)item.Controls["lstEvents"];
                entries.Items[0].Selected = true;
                typeof(ListView).GetMethod("OnItemActivate", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(entries, new object[] { EventArgs.Empty });
            };
            timer.Start();
            // Simulates a left double-click on row 0, column 0 of the activity list, through the
            // grid's non-public handler.
            typeof(DataGridView).GetMethod("OnCellMouseDoubleClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(Find<DataGridView>("reposLst"), new object[] { new DataGridViewCellMouseEventArgs(0, 0, 0, 0, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0)) });

            Pump(() => Page is ACTI003);
            Assert.Equal("3/4/2026 5:06 AM", Find<Label>("lblDateVal").Text);
            // The counts logged with the entry (NbRepoTreated 2, NbMedia 3) appear as text on
            // ACTI003.
            Assert.Equal("2", Find<Label>("lblNbRepoTreatedVal").Text);
            Assert.Equal("3", Find<Label>("lblNbrMediaVal").Text);
            Click("ACTI003", "btnBack");
            Pump(() => Page is ADRListActivity);
        }

        [Fact]
        public void MergeConditions_NeedThreePointsAndAThresholdReached()
        {
            // Conditions with "3" as the third argument: two points give false and a third gives
            // true.
            MergeConditions conditions = new MergeConditions("0", "0", "3") { LastMerge = DateTime.Now };
            Backups(2);
            Assert.False(conditions.MergeRequired);
            Backups(1);
            Assert.True(conditions.MergeRequired);
            // With "30" as the first argument, a last merge 29 days ago is not enough, but 30 days
            // is.
            Assert.False(new MergeConditions("30", "0", "0") { LastMerge = DateTime.Now.AddDays(-29) }.MergeRequired);
            Assert.True(new MergeConditions("30", "0", "0") { LastMerge = DateTime.Now.AddDays(-30) }.MergeRequired);
        }

        [Fact]
        public void ArchiveConditions_NeedAPointAndAThresholdReached()
        {
            ArchiveConditions byDays = new ArchiveConditions("7", "0", "0") { LastArchive = DateTime.Now.AddDays(-8) };
            // The day threshold has passed, but with no point yet it is still false.
            Assert.False(byDays.ArchiveRequired);
            Backups(1);
            Assert.True(byDays.ArchiveRequired);
            Assert.False(new ArchiveConditions("7", "0", "2") { LastArchive = DateTime.Now }.ArchiveRequired);
            Assert.False(new ArchiveConditions("0", "2", "0") { LastArchive = DateTime.Now }.ArchiveRequired);
            // Adds 2 × 1024 × 1024 = 2,097,152 bytes to RP0001, which turns the second argument's
            // threshold of "2" from false to true.
            File.WriteAllBytes(Path.Combine(Repo, "RP0001", "big.iso"), new byte[2 * 1024 * 1024]);
            Assert.True(new ArchiveConditions("0", "2", "0") { LastArchive = DateTime.Now }.ArchiveRequired);
        }
    }
}
