using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DataSafe.Net;
using DataSafe.Net.Flow;
using STUICore;
using ValtaDor;
using Xunit;

namespace DataSafe.Tests
{
    /// <summary>File and folder backup behind the purchase check, on a fresh stand-in machine.</summary>
    public class FfbTests : IDisposable
    {
        private readonly string root = Path.Combine(Path.GetTempPath(), "DataSafeFfb-" + Guid.NewGuid().ToString("N"));
        private readonly HostForm1 mainForm;
        private readonly List<string> messages = new List<string>();

        public FfbTests()
        {
            Machine.Root = root;
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            Write("Drives/D/Photos/beach.jpg", 3000);
            Write("Drives/D/Photos/notes.txt", 10);
            Write("Drives/E/Chosen/a.dat", 20);
            Write("Drives/E/Chosen/sub/b.bin", 30);
            Write("Drives/E/Other/c.dat", 40);
            StartInfo startInfo = new StartInfo { UserPath = Machine.Folder("User") };
            mainForm = StartHelper.start(ref startInfo, null);
            mainForm.Show();
            // The test's own call: file backup and recovery purchased.
            mainForm.UpgradedComponents.FileBackupComponent = true;
            mainForm.UpgradedComponents.RecoveryComponent = true;
            Page.m_FlowManager.ResetFlow();
            Timer closer = new Timer { Interval = 50 };
            closer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    messages.Add(string.Join("|", Descendants(f).Select(c => c.Text)));
                    f.Close();
                }
            };
            closer.Start();
        }

        public void Dispose()
        {
            if (File.Exists(Path.Combine(root, "DataSafeUI.log"))) Console.WriteLine(File.ReadAllText(Path.Combine(root, "DataSafeUI.log")));
            mainForm.Dispose();
            File.Delete(Path.Combine(PathHelper.GetInstallationPath(), "Components", "FileBackup", "ffbackups.xml"));
            Directory.Delete(root, true);
        }

        private DynamicForm Page
        {
            get { return (DynamicForm)mainForm.pnlMain.Controls[0]; }
        }

        private void Write(string path, int size)
        {
            string file = Machine.Folder(path.Split('/'));
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllBytes(file, new byte[size]);
        }

        private static IEnumerable<Control> Descendants(Control c)
        {
            foreach (Control child in c.Controls)
            {
                yield return child;
                foreach (Control d in Descendants(child))
                    yield return d;
            }
        }

        private T Find<T>(string name) where T : Control
        {
            return (T)Page.Controls.Find(name, true)[0];
        }

        /// <summary>Clicks a control of the current page as the user would (OnClick).</summary>
        private void Click(string name)
        {
            typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(Find<Control>(name), new object[] { EventArgs.Empty });
            Application.DoEvents();
        }

        private void WaitFor(Func<bool> condition)
        {
            DateTime end = DateTime.Now.AddSeconds(20);
            while (!condition() && DateTime.Now < end)
                Application.DoEvents();
            Assert.True(condition());
        }

        [Fact]
        public void Explore()
        {
            Assert.IsType<HOME001>(Page);
            Click("pctCollapseExpand_FF_DISP");
            Page.m_FlowManager.GotoNext("FFB001");
            Assert.IsType<FFB001>(Page);
            WaitFor(() => Find<FileCategory>("CAT_PIC").FilesNbr == 1);
            Assert.Equal(1, Find<FileCategory>("CAT_DOC").FilesNbr);
        }
    }
}
