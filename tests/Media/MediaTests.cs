using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DataSafe.Net;
using STUICore;
using Xunit;

namespace DataSafe.Tests.Media
{
    /// <summary>The recovery-media jobs through their pages, on a stand-in machine with a burner and a USB key.</summary>
    public class MediaTests : IDisposable
    {
        private readonly string root = Path.Combine(Path.GetTempPath(), "DataSafeMedia-" + Guid.NewGuid().ToString("N"));
        private readonly HostForm1 mainForm;

        public MediaTests()
        {
            Machine.Root = root;
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            StartInfo startInfo = new StartInfo { UserPath = "/home/anna" };
            mainForm = StartHelper.start(ref startInfo, null);
            mainForm.UpgradedComponents.RecoveryComponent = true;
            mainForm.Show();
        }

        public void Dispose()
        {
            mainForm.Dispose();
            //Directory.Delete(root, true);
        }

        private static void Write(string file, int size)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllBytes(file, Enumerable.Range(0, size).Select(i => (byte)(i * 7)).ToArray());
        }

        private static void Burner(string name, long capacity)
        {
            Directory.CreateDirectory(Machine.Folder("Burners", name, "tray"));
            File.WriteAllText(Machine.Folder("Burners", name, "tray.media"), "ST_MEDIA_TYPE_DVD_R " + capacity);
        }

        private DynamicForm Page
        {
            get { return (DynamicForm)mainForm.pnlMain.Controls[0]; }
        }

        private T Control<T>(string name) where T : Control
        {
            return (T)Page.Controls.Find(name, true)[0];
        }

        private static void Until(Func<bool> condition)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                Application.DoEvents();
                Thread.Sleep(10);
                if (watch.ElapsedMilliseconds > 30000)
                    throw new TimeoutException();
            }
        }

        private void Next()
        {
            Until(() => Control<Button>("btnNext").Enabled);
            Control<Button>("btnNext").PerformClick();
        }

        [Fact]
        public void RecoveryDiscs_AreBurnedDiscByDisc()
        {
            Write(Machine.Folder("RP", "sources", "install.swm"), 3000);
            Write(Machine.Folder("RP", "boot", "bootmgr"), 100);
            Burner("DVD", 2000);

            Page.m_FlowManager.GotoNext("RMC013");
            Control<RadioButton>("radRMCMedia").PerformClick();
            Next();
            Assert.Equal("RMC001", Page.Name);
            Next();
            Assert.Equal("RMC003", Page.Name);
            Next();
            while (Page.Name != "RMC005" || !Control<Button>("btnFinish").Visible)
            {
                if (Page.Name == "RMC006")
                    Next();
                Application.DoEvents();
            }
            Assert.True(Directory.Exists(Machine.Folder("Burners", "DVD", "discs", "2")));
        }
    }
}
