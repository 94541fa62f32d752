/*
 * Drives the program's recovery, application-drive and welcome pages through a hosted form on a
 * machine kept under a fresh temporary root, and checks the files, task results and activity log
 * they leave. The constructor points Machine at that root and fills the store with two drivers and
 * one application, 170 bytes in all, and Dispose deletes the root. Most tests start the form at a
 * page, click tiles, radio buttons and buttons as a user would, and wait for each next page. They
 * assert once the task display's Finish button shows. Burners, USB keys and drive sizes are
 * folders and small files that the tests write under the root.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DataSafe.Net;
using DataSafe.Net.Flow;
using STUICore;
using ValtaDor;
using Xunit;
using static DataSafe.Tests.Ui;

namespace DataSafe.Tests
{
    /// <summary>Application and driver recovery, application drive and the misc pages, through the program's pages.</summary>
    public class ApplicationRecoveryTests : IDisposable
    {
        /// <summary>
        /// Each instance gets a new folder, and xUnit makes one instance per test, so no two tests
        /// share a machine.
        /// </summary>
        private readonly string root = Path.Combine(Path.GetTempPath(), "DataSafeTests-" + Guid.NewGuid().ToString("N"));

        public ApplicationRecoveryTests()
        {
            // Machine.Folder paths are built under this root, so it is set before anything else
            // creates a path.
            Machine.Root = root;
            // Fixes the current directory to the test binaries' folder, which the ManagementObject
            // class compares with a device id to decide whether a disk is the machine's system
            // drive C.
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            // Two drivers in the Input and Sound categories and one application: 60 + 30 + 80 =
            // 170 bytes. The pages list them as recovery items, and the application-drive tests
            // copy them.
            Item("Drivers/UDT_Input/Keyboard", "kbd.sys", 60);
            Item("Drivers/UDT_Sound/HD Audio", "audio.sys", 30);
            Item("Applications/Office", "Program Files/Office/office.exe", 80);
        }

        public void Dispose()
        {
            // Removes the whole machine, including everything the program wrote under it.
            Directory.Delete(root, true);
        }

        /// <summary>
        /// Restoring the only application item copies its relative path Program
        /// Files/Office/office.exe onto system drive C with its 80 bytes. The run must report
        /// Success and log last under the STADR component.
        /// </summary>
        [Fact]
        public void ApplicationRecovery_ThroughThePages_CopiesTheApplicationOntoTheSystemDrive()
        {
            using (HostForm1 form = Start("APDR001"))
            {
                Click(Tile(Wait<APDR001>(form), "APPLICATION_RECOVERY"));
                // For applications, APDR001 leads straight to APDR003. RECOVERY_ITEM_0 is Office,
                // the only item under Applications.
                Click(Tile(Wait<APDR003>(form), "RECOVERY_ITEM_0"));
                APDR004 apdr004 = Wait<APDR004>(form);
                // The Finish button becoming visible is taken as the sign that the recovery tasks
                // have ended. The assertions come only after it.
                Pump(() => Find<Button>(apdr004, "btnFinish").Visible);

                Assert.Equal(80, new FileInfo(Machine.Folder("Drives", "C", "Program Files", "Office", "office.exe")).Length);
                Assert.Equal(SftProcessResult.ResultState.Success, Find<SftTasksDisplayer>(apdr004, "taskDisp").ProcessResult.Result);
                Assert.Equal(LogInfo.Component.STADR, ActivityLogHandler.getLogs().Last().ComponentId);
            }
        }

        /// <summary>
        /// A plain file named Program Files on drive C stands where the item needs a folder, so
        /// copying Office cannot succeed. The task display must show Error, and the last log entry
        /// must be of the ERROR type.
        /// </summary>
        [Fact]
        public void InstallThatCannotWriteTheSystemDrive_EndsInErrorAndIsLoggedAsOne()
        {
            File.WriteAllText(Machine.Folder("Drives", "C", "Program Files"), "a file where the item needs a folder");
            using (HostForm1 form = Start("APDR001"))
            {
                Click(Tile(Wait<APDR001>(form), "APPLICATION_RECOVERY"));
                Click(Tile(Wait<APDR003>(form), "RECOVERY_ITEM_0"));
                APDR004 apdr004 = Wait<APDR004>(form);
                Pump(() => Find<Button>(apdr004, "btnFinish").Visible);

                Assert.Equal(SftProcessResult.ResultState.Error, Find<SftTasksDisplayer>(apdr004, "taskDisp").ProcessResult.Result);
                Assert.Equal(LogInfo.LogType.ERROR, ActivityLogHandler.getLogs().Last().Type);
            }
        }

        /// <summary>
        /// APDR001 shows one tile per store folder holding items. Driver categories become APDR002
        /// tiles named from their folders (UDT_Sound gives SOUND_RECOVERY), and APDR003 titles each
        /// item by its folder name.
        /// </summary>
        [Fact]
        public void RecoveryKinds_AreTheStoreFoldersThatHoldItems_DriversByCategory()
        {
            using (HostForm1 form = Start("APDR001"))
            {
                APDR001 apdr001 = Wait<APDR001>(form);
                // Assert.Equal compares the sequences element by element, so the tiles' order is
                // part of the check.
                Assert.Equal(new[] { "DRIVER_RECOVERY", "APPLICATION_RECOVERY" }, Descendants(apdr001).OfType<DisplayerN>().Select(d => d.Name));
                Click(Tile(apdr001, "DRIVER_RECOVERY"));
                Assert.Equal(new[] { "INPUT_RECOVERY", "SOUND_RECOVERY" }, Descendants(Wait<APDR002>(form)).OfType<DisplayerN>().Select(d => d.Name));
                Click(Tile(Wait<APDR002>(form), "SOUND_RECOVERY"));
                Assert.Equal(new[] { "HD Audio" }, Descendants(Wait<APDR003>(form)).OfType<DisplayerN>().Select(d => d.Title));
            }
        }

        /// <summary>
        /// RP/GRC is the folder whose absence the WithoutTheRecoveryTool test relies on. The 170
        /// bytes of items are expected across two discs: Office on disc 1 and the sound driver on
        /// disc 2, each under AppDrive.
        /// </summary>
        [Fact]
        public void ApplicationDriveDisc_LargerThanADisc_IsBurnedOnTwoDiscs()
        {
            Directory.CreateDirectory(Machine.Folder("RP", "GRC"));
            Directory.CreateDirectory(Machine.Folder("Burners", "Writer", "tray"));
            File.WriteAllText(Machine.Folder("Burners", "Writer", "tray.media"), "ST_MEDIA_TYPE_DVD_R 100");
            using (HostForm1 form = Start("RMC013"))
            {
                ADM002 adm002 = ApplicationDriveDiscUpToADM002(form);
                Find<Button>(adm002, "btnNext").PerformClick();
                ADM003 adm003 = Wait<ADM003>(form);
                Pump(() => Find<Button>(adm003, "btnFinish").Visible);

                Assert.Equal(SftProcessResult.ResultState.Success, Find<SftTasksDisplayer>(adm003, "taskDisp").ProcessResult.Result);
                Assert.True(File.Exists(Machine.Folder("Burners", "Writer", "discs", "1", "AppDrive", "Applications", "Office", "Program Files", "Office", "office.exe")));
                Assert.True(File.Exists(Machine.Folder("Burners", "Writer", "discs", "2", "AppDrive", "Drivers", "UDT_Sound", "HD Audio", "audio.sys")));
                Find<Button>(adm003, "btnFinish").PerformClick();
                // Finishing ADM003 moves the flow on to ADRSpaceReclaim. Waiting for that page
                // checks this last step.
                Wait<ADRSpaceReclaim>(form);
            }
        }

        /// <summary>
        /// The tray.damaged file marks the first disc as damaged. Yes is set as the answer before
        /// Next is clicked, so any message box raised after the click is answered, and the flow
        /// must reach ADM006.
        /// </summary>
        [Fact]
        public void ApplicationDriveDisc_DamagedDisc_IsRetriedOnTheNextDiscThroughADM006()
        {
            Directory.CreateDirectory(Machine.Folder("RP", "GRC"));
            string burner = Machine.Folder("Burners", "Writer");
            Directory.CreateDirectory(Path.Combine(burner, "tray"));
            File.WriteAllText(Path.Combine(burner, "tray.damaged"), "");
            using (HostForm1 form = Start("RMC013"))
            {
                ADM002 adm002 = ApplicationDriveDiscUpToADM002(form);
                AnswerMessageBoxes(DialogResult.Yes);
                Find<Button>(adm002, "btnNext").PerformClick();
                Wait<ADM006>(form);
                // Making the tray folder again while ADM006 shows gives the burner a new disc. The
                // rejected one is expected under rejected/1, and the drive's files under discs/1.
                Directory.CreateDirectory(Path.Combine(burner, "tray"));
                ADM003 adm003 = Wait<ADM003>(form);
                Pump(() => Find<Button>(adm003, "btnFinish").Visible);

                Assert.Equal(SftProcessResult.ResultState.Success, Find<SftTasksDisplayer>(adm003, "taskDisp").ProcessResult.Result);
                Assert.True(Directory.Exists(Path.Combine(burner, "rejected", "1")));
                Assert.True(File.Exists(Path.Combine(burner, "discs", "1", "AppDrive", "Applications", "Office", "Program Files", "Office", "office.exe")));
            }
        }

        /// <summary>
        /// Stick.size gives the key 4000000000 bytes, far above the 170 bytes of items. The items
        /// must keep their store layout on the key, under Drivers and Applications.
        /// </summary>
        [Fact]
        public void ApplicationDriveUsb_ThroughThePages_CopiesTheItemsOntoTheKey()
        {
            Directory.CreateDirectory(Machine.Folder("RP", "GRC"));
            Directory.CreateDirectory(Machine.Folder("Usb", "Stick"));
            File.WriteAllText(Machine.Folder("Usb", "Stick.size"), "4000000000");
            using (HostForm1 form = Start("RMC013"))
            {
                RMC013 rmc013 = Wait<RMC013>(form);
                Find<RadioButton>(rmc013, "radAPPDrivUSB").PerformClick();
                Find<Button>(rmc013, "btnNext").PerformClick();
                Find<Button>(Wait<ADU001>(form), "btnNext").PerformClick();
                ADU002 adu002 = Wait<ADU002>(form);
                // The key's control is awaited before Single is called, so the check does not run
                // before ADU002 has listed any drive.
                Pump(() => Descendants(adu002).OfType<SftUsbDrive>().Any());
                SftUsbDrive key = Descendants(adu002).OfType<SftUsbDrive>().Single();
                // Calls the box's click handler directly, as Click does for tiles.
                key.ClickBoxFunction(key, EventArgs.Empty);
                Find<Button>(adu002, "btnNext").PerformClick();
                ADU003 adu003 = Wait<ADU003>(form);
                Pump(() => Find<Button>(adu003, "btnFinish").Visible);

                Assert.Equal(SftProcessResult.ResultState.Success, Find<SftTasksDisplayer>(adu003, "taskDisp").ProcessResult.Result);
                Assert.True(File.Exists(Machine.Folder("Usb", "Stick", "Drivers", "UDT_Input", "Keyboard", "kbd.sys")));
                Assert.True(File.Exists(Machine.Folder("Usb", "Stick", "Applications", "Office", "Program Files", "Office", "office.exe")));
            }
        }

        /// <summary>
        /// At 100 bytes the key is below the 170 bytes of the application drive, so its control
        /// must be disabled. The test starts straight at ADU002.
        /// </summary>
        [Fact]
        public void UsbKeySmallerThanTheApplicationDrive_CannotBeChosen()
        {
            Directory.CreateDirectory(Machine.Folder("Usb", "Stick"));
            File.WriteAllText(Machine.Folder("Usb", "Stick.size"), "100");
            using (HostForm1 form = Start("ADU002"))
            {
                ADU002 adu002 = Wait<ADU002>(form);
                Pump(() => Descendants(adu002).OfType<SftUsbDrive>().Any());

                Assert.False(Descendants(adu002).OfType<SftUsbDrive>().Single().Enabled);
            }
        }

        /// <summary>
        /// No RP/GRC folder here. ADM002 reads the disc but must keep Next disabled and write
        /// nothing into the tray. The test then leaves by Cancel.
        /// </summary>
        [Fact]
        public void ApplicationDriveImage_WithoutTheRecoveryTool_IsRefusedByADiscTooSmallForIt()
        {
            Directory.CreateDirectory(Machine.Folder("Burners", "Writer", "tray"));
            File.WriteAllText(Machine.Folder("Burners", "Writer", "tray.media"), "ST_MEDIA_TYPE_DVD_R 100");
            using (HostForm1 form = Start("RMC013"))
            {
                RMC013 rmc013 = Wait<RMC013>(form);
                Find<RadioButton>(rmc013, "radAPPDrivMedia").PerformClick();
                Find<Button>(rmc013, "btnNext").PerformClick();
                ADM002 adm002 = Wait<ADM002>(form);
                // lblMediaSelected becoming visible shows the disc was read, so a disabled Next is
                // a refusal and not a page still loading.
                Pump(() => Find<Label>(adm002, "lblMediaSelected").Visible);

                Assert.False(Find<Button>(adm002, "btnNext").Enabled);
                Assert.Empty(Directory.GetFileSystemEntries(Machine.Folder("Burners", "Writer", "tray")));
                Find<Button>(adm002, "btnCancel").PerformClick();
            }
        }

        /// <summary>
        /// Two archivings on different days are counted before Utilities/Tool is created. ADM004
        /// must list the three constructor items and not Tool.
        /// </summary>
        [Fact]
        public void ItemsArchivedTwice_AreListedOverTheArchiveLimit()
        {
            AdrArchiveCountManagement.IncrementAdrArchivingCount(new DateTime(2026, 1, 1));
            AdrArchiveCountManagement.IncrementAdrArchivingCount(new DateTime(2026, 2, 1));
            Item("Utilities/Tool", "tool.exe", 5);
            // ADM004 reads the first two letters of the culture's name: not the invariant culture's.
            System.Globalization.CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
            using (HostForm1 form = Start("ADM001"))
            {
                LinkLabel link = Find<LinkLabel>(Wait<ADM001>(form), "lnkExcludedApp");
                // OnLinkClicked is protected, so reflection calls it to raise LinkClicked as a
                // real click would.
                typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(null) });
                ADM004 adm004 = Wait<ADM004>(form);

                // The culture is put back before any assertion, so a failing assertion cannot
                // leave en-US on the thread.
                Thread.CurrentThread.CurrentCulture = culture;
                // Sorting ordinally makes the check independent of the grid's own row order.
                Assert.Equal(new[] { "HD Audio", "Keyboard", "Office" }, Find<DataGridView>(adm004, "reposLst").Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["clnDesc"].Value).OrderBy(v => v, StringComparer.Ordinal));
            }
        }

        /// <summary>
        /// With chkShowWelcome ticked, leaving by Learn More must open HOME001, and the
        /// configuration loaded afresh must hold ShowWelcome as false.
        /// </summary>
        [Fact]
        public void WelcomePage_TickedBox_IsNotShownAgain()
        {
            using (HostForm1 form = Start("HOME002"))
            {
                HOME002 home002 = Wait<HOME002>(form);
                Find<CheckBox>(home002, "chkShowWelcome").Checked = true;
                Find<Button>(home002, "btnLearnMoreHOME002").PerformClick();

                Wait<HOME001>(form);
                Assert.False(UserConfiguration.LoadUserConfiguration().ShowWelcome);
            }
        }

        /// <summary>An item of the store Root/RP/Apdr with one file of the given size.</summary>
        private static void Item(string item, string file, int size)
        {
            // The file part may hold folders, as in Program Files/Office/office.exe. All of them
            // are created, then the file is written as size zero bytes.
            string path = Path.Combine(Machine.Folder("RP", "Apdr"), item, file);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllBytes(path, new byte[size]);
        }

        private static HostForm1 Start(string page)
        {
            StartInfo startInfo = new StartInfo { UserPath = "/home/anna", StartPage = page, IsShow = true };
            // StartPage names the first page. Show is called after start so that the form's window
            // and its pages' controls exist before the test looks them up.
            HostForm1 form = StartHelper.start(ref startInfo, null);
            form.Show();
            return form;
        }

        /// <summary>RMC013's application-drive disc, ADM001's agreement, up to ADM002 holding a disc it takes.</summary>
        private static ADM002 ApplicationDriveDiscUpToADM002(HostForm1 form)
        {
            RMC013 rmc013 = Wait<RMC013>(form);
            Find<RadioButton>(rmc013, "radAPPDrivMedia").PerformClick();
            Find<Button>(rmc013, "btnNext").PerformClick();
            ADM001 adm001 = Wait<ADM001>(form);
            Find<CheckBox>(adm001, "chkAgreement").Checked = true;
            Find<Button>(adm001, "btnNext").PerformClick();
            ADM002 adm002 = Wait<ADM002>(form);
            // Waiting for Next to be enabled is the sign that ADM002 accepted the disc, so callers
            // get a page ready to go on.
            Pump(() => Find<Button>(adm002, "btnNext").Enabled);
            return adm002;
        }

        private static DisplayerN Tile(Control page, string name)
        {
            return Find<DisplayerN>(page, name);
        }

        private static void Click(DisplayerN tile)
        {
            // Calls the tile's click handler directly instead of sending a mouse click.
            tile.ClickBoxFunction(tile, EventArgs.Empty);
        }
    }
}
