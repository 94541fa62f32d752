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

        /// <summary>Opens the chooser's drive "/" down to a folder and ticks it, as the user would.</summary>
        private static void Tick(TreeView tree, string folder)
        {
            TreeNode node = Nodes(tree.Nodes).First(n => n.Text == "/");
            foreach (string name in folder.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
            {
                node.Expand();
                node = node.Nodes.Cast<TreeNode>().First(n => n.Text == name);
            }
            node.Checked = true;
        }

        private static IEnumerable<TreeNode> Nodes(TreeNodeCollection nodes)
        {
            foreach (TreeNode n in nodes)
            {
                yield return n;
                foreach (TreeNode d in Nodes(n.Nodes))
                    yield return d;
            }
        }

        private void WaitFor(Func<bool> condition)
        {
            DateTime end = DateTime.Now.AddSeconds(20);
            while (!condition() && DateTime.Now < end)
                Application.DoEvents();
            Assert.True(condition());
        }

        [Fact]
        public void ProfileOfACategoryAndAFolder_IsSavedRunAndListedOnTheHomePage()
        {
            Click("pctCollapseExpand_FF_DISP");
            Click("btnCreateProfile_FF_DISP");
            Assert.IsType<FFB001>(Page);
            Click("btnUnselectAll");
            Find<FileCategory>("CAT_PIC").setChecked(true);
            string chosen = Machine.Folder("Drives", "E", "Chosen");
            Tick(Find<TreeView>("specificFilesSelector"), chosen);
            Click("btnNext");

            Assert.IsType<FFB002>(Page);
            Find<TextBox>("txtName").Text = "Holidays";
            Find<TextBox>("txtPassword").Text = "secret1";
            Find<TextBox>("txtConfirmPassword").Text = "secret1";
            Click("btnNext");

            Assert.IsType<FFB003>(Page);
            Click("btnFinish");
            WaitFor(() => Page is FFB007);

            string destination = Path.Combine(Machine.Folder("User"), "My Backup Files");
            string backup = Directory.GetDirectories(destination).Single();
            Assert.StartsWith("Holidays_", Path.GetFileName(backup));
            Assert.Equal(new[] { "D/Photos/beach.jpg", "E/Chosen/a.dat", "E/Chosen/sub/b.bin" },
                Directory.GetFiles(backup, "*", SearchOption.AllDirectories).Select(f => f.Substring(backup.Length + 1)).OrderBy(f => f));
            LogInfo log = ActivityLogHandler.getLogs().Last();
            Assert.Equal(LogInfo.Component.FFB_BACKUP, log.ComponentId);
            Assert.Equal(3, log.NbFilesBackupedUp);

            Click("btnFinish");
            Assert.Equal("Holidays", Find<FFBDisplayer>("FF_DISP").LstProfile.Single().Name);
        }
    }
}
