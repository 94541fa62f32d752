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
    public class RestTests : IDisposable
    {
        private readonly string root = Path.Combine(Path.GetTempPath(), "DataSafeTests-" + Guid.NewGuid().ToString("N"));

        public RestTests()
        {
            Machine.Root = root;
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            string apdr = Machine.Folder("RP", "Apdr");
            Directory.CreateDirectory(Path.Combine(apdr, "Sound"));
            Directory.CreateDirectory(Path.Combine(apdr, "Tool"));
            File.WriteAllText(Path.Combine(apdr, "Sound", "audio.sys"), "driver");
            File.WriteAllText(Path.Combine(apdr, "Sound", "setup.sh"), "mkdir -p \"$1/Drivers\" && cp audio.sys \"$1/Drivers/\"\n");
            File.WriteAllText(Path.Combine(apdr, "Tool", "setup.sh"), "exit 5\n");
            File.WriteAllText(Path.Combine(apdr, "apdr.lst"),
                "Driver\tUDT_Sound\tHD Audio\t6.1\tSound/setup.sh\t\nUtility\t\tTool\t1.0\tTool/setup.sh\t\n");
        }

        public void Dispose()
        {
            Directory.Delete(root, true);
        }

        [Fact]
        public void DriverRecovery_ThroughThePages_InstallsTheDriverOnTheSystemDrive()
        {
            using (HostForm1 form = Start("APDR001"))
            {
                Click(Tile(Wait<APDR001>(form), "DRIVER_RECOVERY"));
                Click(Tile(Wait<APDR002>(form), "SOUND_RECOVERY"));
                Click(Tile(Wait<APDR003>(form), "RECOVERY_ITEM_0"));
                APDR004 apdr004 = Wait<APDR004>(form);
                Pump(() => Find<Button>(apdr004, "btnFinish").Visible);

                Assert.True(File.Exists(Machine.Folder("Drives", "C", "Drivers", "audio.sys")));
                Assert.Equal(SftProcessResult.ResultState.Success, Find<SftTasksDisplayer>(apdr004, "taskDisp").ProcessResult.Result);
                Assert.Equal(LogInfo.Component.STADR, ActivityLogHandler.getLogs().Last().ComponentId);
            }
        }

        [Fact]
        public void FailingInstaller_EndsInErrorAndIsLoggedAsOne()
        {
            using (HostForm1 form = Start("APDR001"))
            {
                Click(Tile(Wait<APDR001>(form), "UTILITY_RECOVERY"));
                Click(Tile(Wait<APDR003>(form), "RECOVERY_ITEM_0"));
                APDR004 apdr004 = Wait<APDR004>(form);
                Pump(() => Find<Button>(apdr004, "btnFinish").Visible);

                Assert.Equal(SftProcessResult.ResultState.Error, Find<SftTasksDisplayer>(apdr004, "taskDisp").ProcessResult.Result);
                Assert.Equal(LogInfo.LogType.ERROR, ActivityLogHandler.getLogs().Last().Type);
            }
        }

        [Fact]
        public void ApplicationDriveDisc_ThroughThePages_IsBurnedWithTheProgram()
        {
            PrepareApplicationDrive();
            Directory.CreateDirectory(Machine.Folder("Burners", "Writer", "tray"));
            using (HostForm1 form = Start("RMC013"))
            {
                RMC013 rmc013 = Wait<RMC013>(form);
                Find<RadioButton>(rmc013, "radAPPDrivMedia").PerformClick();
                Find<Button>(rmc013, "btnNext").PerformClick();
                ADM001 adm001 = Wait<ADM001>(form);
                Find<CheckBox>(adm001, "chkAgreement").Checked = true;
                Find<Button>(adm001, "btnNext").PerformClick();
                ADM002 adm002 = Wait<ADM002>(form);
                Pump(() => Find<Button>(adm002, "btnNext").Enabled);
                Find<Button>(adm002, "btnNext").PerformClick();
                ADM003 adm003 = Wait<ADM003>(form);
                Pump(() => Find<Button>(adm003, "btnFinish").Visible);

                Assert.Equal(SftProcessResult.ResultState.Success, Find<SftTasksDisplayer>(adm003, "taskDisp").ProcessResult.Result);
                string disc = Machine.Folder("Burners", "Writer", "discs", "1", Path.GetFileName(AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/')));
                Assert.True(File.Exists(Path.Combine(disc, "DataSafe.exe")));
                Find<Button>(adm003, "btnFinish").PerformClick();
                Wait<ADRSpaceReclaim>(form);
            }
        }

        [Fact]
        public void ApplicationDriveUsb_ThroughThePages_WritesTheKey()
        {
            PrepareApplicationDrive();
            Directory.CreateDirectory(Machine.Folder("Usb", "Stick"));
            File.WriteAllText(Machine.Folder("Usb", "Stick.size"), "4000000000");
            using (HostForm1 form = Start("RMC013"))
            {
                RMC013 rmc013 = Wait<RMC013>(form);
                Find<RadioButton>(rmc013, "radAPPDrivUSB").PerformClick();
                Find<Button>(rmc013, "btnNext").PerformClick();
                Find<Button>(Wait<ADU001>(form), "btnNext").PerformClick();
                ADU002 adu002 = Wait<ADU002>(form);
                Pump(() => Descendants(adu002).OfType<SftUsbDrive>().Any());
                SftUsbDrive key = Descendants(adu002).OfType<SftUsbDrive>().Single();
                key.ClickBoxFunction(key, EventArgs.Empty);
                Find<Button>(adu002, "btnNext").PerformClick();
                ADU003 adu003 = Wait<ADU003>(form);
                Pump(() => Find<Button>(adu003, "btnFinish").Visible);

                Assert.Equal(SftProcessResult.ResultState.Success, Find<SftTasksDisplayer>(adu003, "taskDisp").ProcessResult.Result);
                Assert.True(File.Exists(Machine.Folder("Usb", "Stick", "images.lst")));
            }
        }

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

        /// <summary>An archive waiting to be burned and the recovery tool on the recovery partition: RMC013 offers the application drive.</summary>
        private static void PrepareApplicationDrive()
        {
            Directory.CreateDirectory(Machine.Folder("RP", "AdrArchives", "apps"));
            Directory.CreateDirectory(Machine.Folder("RP", "GRC"));
        }

        private static HostForm1 Start(string page)
        {
            StartInfo startInfo = new StartInfo { UserPath = "/home/anna", StartPage = page, IsShow = true };
            HostForm1 form = StartHelper.start(ref startInfo, null);
            form.Show();
            return form;
        }

        private static DisplayerN Tile(Control page, string name)
        {
            return Find<DisplayerN>(page, name);
        }

        private static void Click(DisplayerN tile)
        {
            tile.ClickBoxFunction(tile, EventArgs.Empty);
        }
    }
}
