using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DataSafe.Net;
using DataSafe.Net.Flow;
using STUICore;
using ValtaDor;
using Xunit;
using static DataSafe.Tests.Ui;

namespace DataSafe.Tests
{
    /// <summary>Settings, update check, About, the crash and error start pages, through the program's pages.</summary>
    public class SettingsTests : IDisposable
    {
        private readonly string root = Path.Combine(Path.GetTempPath(), "DataSafeTests-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// A folder in the build folder, shared by every run, which is why its files are saved and
        /// restored around each test.
        /// </summary>
        private readonly string settings = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Components", "PSTImageExt");
        private readonly Dictionary<string, string> kept = new Dictionary<string, string>();

        public SettingsTests()
        {
            Machine.Root = root;
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            // The updater is a process of its own: it finds the stand-in machine as the program does.
            Environment.SetEnvironmentVariable("DATASAFE_MACHINE", root);
            foreach (string file in new[] { "Quotas.xml", "systemBackup.xml" })
                kept[file] = File.Exists(Path.Combine(settings, file)) ? File.ReadAllText(Path.Combine(settings, file)) : null;
            Directory.CreateDirectory(settings);
            // Every test starts from the same quota, whatever an earlier run left behind.
            File.WriteAllText(Path.Combine(settings, "Quotas.xml"), "<Quotas AvailableSize=\"50\" />");
        }

        public void Dispose()
        {
            foreach (KeyValuePair<string, string> file in kept)
                if (file.Value == null)
                    File.Delete(Path.Combine(settings, file.Key));
                else
                    File.WriteAllText(Path.Combine(settings, file.Key), file.Value);
            Environment.SetEnvironmentVariable("DATASAFE_MACHINE", null);
            Directory.Delete(root, true);
        }

        [Fact]
        public void Quota_ChangedInTheSettings_IsShownAfterARestart()
        {
            using (HostForm1 form = Start(null, true))
            {
                SETT001 page = Goto<SETT001>(form, "SETT001");
                // OK saves the quota and returns to HOME001, which is awaited before the window is
                // disposed.
                Find<TrackBar>(page, "ddlSizeAllowList").Value = 4;
                Find<Button>(page, "btnOK").PerformClick();
                Wait<HOME001>(form);
            }
            // The first run ends: its instance lock goes with it.
            ReleaseInstanceLock();
            using (HostForm1 form = Start(null, false))
            {
                // The second run reads the saved quota from disk and shows the same slider
                // position.
                Assert.Equal(4, Find<TrackBar>(Goto<SETT001>(form, "SETT001"), "ddlSizeAllowList").Value);
            }
        }

        /// <summary>DataSafe.xml: allowedSpace step 5, minimum 2 steps, maximum 50; a stored 3 is raised to the minimum.</summary>
        [Fact]
        public void QuotaSlider_TakesItsBoundsFromTheConfig_AndRaisesAQuotaBelowThem()
        {
            // The stored value is below the slider's lowest setting.
            File.WriteAllText(Path.Combine(settings, "Quotas.xml"), "<Quotas AvailableSize=\"3\" />");
            using (HostForm1 form = Start("SETT001", false))
            {
                TrackBar slider = Find<TrackBar>(Wait<SETT001>(form), "ddlSizeAllowList");
                // The maximum of 10 is 50 / 5, and the stored 3 is below the minimum of 2 steps (2
                // × 5 = 10), so the slider sits at 2.
                Assert.Equal(new[] { 2, 10, 2 }, new[] { slider.Minimum, slider.Maximum, slider.Value });
            }
        }

        [Fact]
        public void UpdateCheck_ServerAnswersTheInstalledVersion_SaysUpToDate()
        {
            Directory.CreateDirectory(Machine.Folder("UpdateServer"));
            // The same version the About box shows, so the check finds nothing newer.
            File.WriteAllText(Machine.Folder("UpdateServer", "LatestVersion.txt"), "1.0.0.0");

            Assert.Equal(new[] { "IDS_DS_099" }, CheckForUpdates());
        }

        [Fact]
        public void UpdateCheck_NoAnswerFromTheServer_EndsInTheServerErrorMessage()
        {
            Assert.Equal(new[] { "IDS_DS_102" }, CheckForUpdates());
        }

        [Fact]
        public void About_ShowsTheConfiguredVersionAndAnUpgradeKey_AndUnlocksNothing()
        {
            using (HostForm1 form = Start(null, false))
            {
                string[] shown = null;
                // The About menu item is a non-public field of the navigation bar, read through
                // reflection.
                ToolStripMenuItem about = (ToolStripMenuItem)typeof(NavBar).GetField("AboutToolStripMenuItem", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Page(form).m_FlowManager.NavBar);
                // Armed before the click, because the About box may block the click until it is
                // closed; the handler records and then closes it.
                OnOpenForm("About", box =>
                {
                    // Records the version text and whether the upgrade-key label is visible.
                    shown = new[] { Find<Label>(box, "TxtVersion").Text, Find<Label>(box, "TxtNumLic").Visible.ToString() };
                    box.Close();
                });
                about.PerformClick();

                Assert.Equal(new[] { "1.0.0.0", "True" }, shown);
                // Opening About must not turn on either component.
                Assert.False(form.UpgradedComponents.RecoveryComponent || form.UpgradedComponents.FileBackupComponent);
            }
        }

        [Fact]
        public void UpgradeButton_OpensUPGR001_AndUnlocksNothing()
        {
            using (HostForm1 form = Start("SETT001", false))
            {
                Find<Button>(Wait<SETT001>(form), "btnUpgradeSETT001").PerformClick();

                Wait<UPGR001>(form);
                Assert.False(form.UpgradedComponents.RecoveryComponent || form.UpgradedComponents.FileBackupComponent);
            }
        }

        [Fact]
        public void HomeUpgradeBox_AClickOnTheBoxOrItsUpgradeButton_OpensUPGR001()
        {
            using (HostForm1 form = Start(null, false))
            {
                UpgradeBox box = Find<UpgradeBox>(Wait<HOME001>(form), "upgradeBox");
                Button upgrade = Find<Button>(box, "btnUpgradeHOME001");
                // The upgrade button has been laid out with a height, so the box shows it.
                Assert.True(upgrade.Height > 0);
                // A click on the box's message, as the mouse raises it.
                typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(Find<Control>(box, "lblMessage"), new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
                Wait<UPGR001>(form);

                // Goes back to HOME001 so that the button's own click can be checked as a second
                // way in.
                Page(form).m_FlowManager.GotoBack();
                upgrade.PerformClick();
                Wait<UPGR001>(form);
            }
        }

        [Fact]
        public void CrashMarker_IsSetWhileABackupRuns_AndClearedWhenItEnds()
        {
            using (HostForm1 form = Start(null, true))
            {
                AUTOLOCAL page = Goto<AUTOLOCAL>(form, "AUTOLOCAL");
                // The marker file names the running job as soon as the backup page starts.
                Assert.Contains("FSB_BACKUP", File.ReadAllText(Machine.ProgramData("RunningProcess.txt")));

                // btnFinish appears when the backup ends, and by then the marker file is gone.
                Pump(() => Find<Button>(page, "btnFinish").Visible);
                Assert.False(File.Exists(Machine.ProgramData("RunningProcess.txt")));
            }
        }

        [Fact]
        public void COMP001_AfterACutOffJob_SaysSoAndHoldsTheProgramUntilItRestarts()
        {
            // Leaves a marker as an interrupted backup would, so the start goes to COMP001.
            RunningProcessManagement.SaveLastRunningProcess(LogInfo.Component.FSB_BACKUP);
            using (HostForm1 form = Start("COMP001", false))
            {
                COMP001 page = Wait<COMP001>(form);
                // Its restart (in 20 s) ends this process: the test stops it.
                ((Timer)typeof(COMP001).GetField("_timerRestart", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(page)).Stop();
                Assert.Equal("IDS_DS_104", Find<Label>(page, "lblMessage").Text);
                // The process stays marked as running, which holds the program until the restart.
                Assert.True(form.IsProcessRunning);
            }
        }

        [Fact]
        public void TooLittleFreeSpaceOnTheSystemDrive_StartsOnDISK_FULL()
        {
            File.WriteAllText(Machine.Folder("Drives", "C") + ".size", "1000000");
            using (HostForm1 form = Start(null, false))
            {
                Wait<DISK_FULL>(form);
            }
        }

        /// <summary>SETT003's Cancel (SETT002) and the HDDQ start page (HDDQ001) both lead to the settings.</summary>
        [Fact]
        public void WrittenPages_SETT002AndHDDQ001_LeadToTheSettings()
        {
            using (HostForm1 form = Start(null, true))
            {
                // SETT003's Cancel leads to SETT002, whose OK leads to the settings.
                Find<Button>(Goto<SETT003>(form, "SETT003"), "btnCancel").PerformClick();
                Find<Button>(Wait<SETT002>(form), "btnOk").PerformClick();
                Wait<SETT001>(form);

                Find<Button>(Goto<HDDQ001>(form, "HDDQ001"), "btnSettings").PerformClick();
                Wait<SETT001>(form);
            }
        }

        /// <summary>Check now on UPD001 against the stand-in updater; the messages the check shows.</summary>
        private static List<string> CheckForUpdates()
        {
            List<string> shown = new List<string>();
            using (HostForm1 form = Start("UPD001", false))
            {
                // A longer timeout than the default, so that starting the separate updater process
                // does not end the check early.
                form.Configuration.CheckUpdateHelpTimeout = 20000;
                OnOpenForm("MessageBoxForm", box =>
                {
                    // The message text is a non-public field of the message box, read through
                    // reflection.
                    shown.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                    box.Close();
                });
                // The handler collects at most one message, since OnOpenForm stops after the first
                // box it handles.
                Find<Button>(Wait<UPD001>(form), "btnCheckNow").PerformClick();
            }
            return shown;
        }

        /// <summary>Handles the next form of that type the program opens (a modal one blocks the test until closed).</summary>
        private static void OnOpenForm(string typeName, Action<Form> handle)
        {
            // Polls every 100 ms on the window's thread, so it keeps running while a modal window
            // holds the caller.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == typeName && f.Visible);
                if (box != null)
                {
                    // Stopped before handle runs, so a handler that closes the box or opens
                    // another modal window is never entered twice.
                    timer.Stop();
                    handle(box);
                }
            };
            timer.Start();
        }

        private static HostForm1 Start(string page, bool upgraded)
        {
            // A null page starts on the program's default page; IsShow asks for the window to be
            // shown.
            StartInfo startInfo = new StartInfo { UserPath = "/home/anna", StartPage = page, IsShow = true };
            HostForm1 form = StartHelper.start(ref startInfo, null);
            // Upgraded is set on both components at once, before the first page is shown.
            form.UpgradedComponents.RecoveryComponent = form.UpgradedComponents.FileBackupComponent = upgraded;
            form.Show();
            return form;
        }

        private static T Goto<T>(HostForm1 form, string name) where T : DynamicForm
        {
            // Asks the flow for the page by name, then pumps until a page of type T is displayed.
            Page(form).m_FlowManager.GotoNext(name);
            return Wait<T>(form);
        }
    }
}
