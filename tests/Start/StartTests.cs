using System;
using System.IO;
using System.Windows.Forms;
using DataSafe.Net;
using DataSafe.Net.Flow;
using STUICore;
using Xunit;

namespace DataSafe.Tests
{
    /// <summary>The start (StartHelper) on a fresh stand-in machine, from the build folder.</summary>
    public class StartTests : IDisposable
    {
        private readonly string root = Path.Combine(Path.GetTempPath(), "DataSafeTests-" + Guid.NewGuid().ToString("N"));

        public StartTests()
        {
            Machine.Root = root;
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
        }

        public void Dispose()
        {
            Directory.Delete(root, true);
        }

        [Fact]
        public void Start_OpensTheMainWindowOnTheHomePage()
        {
            StartInfo startInfo = new StartInfo { UserPath = "/home/anna" };
            using (HostForm1 mainForm = StartHelper.start(ref startInfo, null))
            {
                mainForm.Show();
                // One message pass lets the shown window lay out its first page before it is
                // checked.
                Application.DoEvents();
                Assert.IsType<HOME001>(mainForm.pnlMain.Controls[0]);
            }
        }

        [Fact]
        public void EmptyUserPath_IsRefused()
        {
            // A StartInfo with no UserPath fails the check.
            Assert.False(StartHelper.checkUserPathOk(new StartInfo()));
        }

        [Fact]
        public void SecondStartForTheSameUser_IsRefused()
        {
            StartInfo first = new StartInfo { UserPath = "/home/anna" };
            // The first call registers the user, so a second start for the same path is refused.
            Assert.True(StartHelper.checkMultiUserError(ref first));

            Assert.False(StartHelper.checkUserPathOk(new StartInfo { UserPath = "/home/anna" }));
        }

        [Fact]
        public void MissingRequiredRecoveryPartition_StopsTheStart()
        {
            Directory.Delete(Machine.Folder("RP"), true);
            StartInfo startInfo = new StartInfo { UserPath = "/home/anna", IsRPRequired = true };

            Assert.Null(StartHelper.start(ref startInfo, null));
        }

        [Fact]
        public void BrokenBaseImage_StartsOnRepairWim()
        {
            File.AppendAllText(Machine.Folder("RP", "Preload", "Base.wim"), "damaged");
            StartInfo startInfo = new StartInfo { UserPath = "/home/anna" };
            using (HostForm1 mainForm = StartHelper.start(ref startInfo, null))
            {
                Assert.Equal("REPAIR_WIM", startInfo.StartPage);
                Assert.IsType<REPAIR_WIM>(mainForm.pnlMain.Controls[0]);
            }
        }
    }
}
