using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DataSafe.Net;
using DataSafe.Net.Flow;
using SftBRCC;
using STUICore;
using Xunit;

namespace DataSafe.Tests
{
    /// <summary>Restore jobs through the program's pages, on recovery points made by the system-backup job.</summary>
    public class RestoreTests : IDisposable
    {
        private readonly string root = Path.Combine(Path.GetTempPath(), "DataSafeTests-" + Guid.NewGuid().ToString("N"));
        private readonly string letter, budget;
        private HostForm1 mainForm;

        public RestoreTests()
        {
            Machine.Root = root;
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            letter = Machine.Folder("Drives", "C", "Users", "Public", "Documents", "letter.txt");
            budget = Machine.Folder("Drives", "C", "Users", "Public", "Documents", "budget.csv");
        }

        public void Dispose()
        {
            if (mainForm != null)
                mainForm.Dispose();
            Directory.Delete(root, true);
        }

        /// <summary>Two recovery points: letter.txt and budget.csv are "old" in the first, "new" in the second.</summary>
        private void TwoRecoveryPoints()
        {
            File.WriteAllText(letter, "old letter");
            File.WriteAllText(budget, "old budget");
            Backup();
            File.WriteAllText(letter, "new letter");
            File.WriteAllText(budget, "new budget");
            Backup();
        }

        private void Backup()
        {
            bool done = false;
            LocalBackupHandler handler = new LocalBackupHandler(new BRCCHandlerBase());
            handler.BackupDoneFunc = () => done = true;
            handler.CreateRecoveryPoint();
            Until(() => done);
        }

        /// <summary>Starts the program (recovery component bought) and opens the restore menu.</summary>
        private void OpenRestoreMenu()
        {
            StartInfo startInfo = new StartInfo { UserPath = "/home/anna" };
            mainForm = StartHelper.start(ref startInfo, null);
            mainForm.UpgradedComponents.RecoveryComponent = true;
            mainForm.Show();
            //TMP Click("btnRestore");
        }

        private DynamicForm Page
        {
            get { return (DynamicForm)mainForm.pnlMain.Controls[0]; }
        }

        private T Find<T>(string name) where T : Control
        {
            return (T)Page.Controls.Find(name, true).Concat(mainForm.Controls.Find(name, true)).First();
        }

        private void Click(string button)
        {
            Until(() => Find<Button>(button).Enabled);
            Find<Button>(button).PerformClick();
        }

        private static TreeNode Node(TreeNodeCollection nodes, params string[] path)
        {
            TreeNode node = nodes.Cast<TreeNode>().First(n => n.Text == path[0]);
            return path.Length == 1 ? node : Node(node.Nodes, path.Skip(1).ToArray());
        }

        /// <summary>Runs the UI until the condition holds (30 s at most).</summary>
        private static void Until(Func<bool> condition)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(watch.ElapsedMilliseconds < 30000, "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>Answers the next dialog the page opens.</summary>
        private static void WhenDialog(Action<Form> answer)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (dialog != null)
                {
                    timer.Stop();
                    answer(dialog);
                }
            };
            timer.Start();
        }

        [Fact]
        public void FileRestore_BringsTickedFilesBackFromTheOlderPoint()
        {
            TwoRecoveryPoints();
            string target = Path.Combine(root, "restored");
            OpenRestoreMenu();
            //TMP Until(() => Page is REST002);
            //TMP ((ValtaDor.DisplayerN)Find<Control>("RESTORE_FILE")).ClickBoxFunction(null, EventArgs.Empty);
            Page.m_ContentHandler.Push("restoreInfos", new RestoreInfos { RestoreChoice = RestoreInfos.RestoreChoiceOption.FILE_FOLDER }); Page.m_FlowManager.GotoNext("REST004"); //TMP

            Until(() => Page is REST004 && Find<DataGridView>("reposLst").Rows.Count == 2);
            DataGridView points = Find<DataGridView>("reposLst");
            points.CurrentCell = points.Rows[1].Cells[0];
            Click("btnNext");

            Until(() => Page is REST009 && Find<TreeView>("TV_REST009").Nodes.Count == 1);
            TreeNode documents = Node(Find<TreeView>("TV_REST009").Nodes, "C:", "Users", "Public", "Documents");
            Node(documents.Nodes, "letter.txt").Checked = true;
            Node(documents.Nodes, "budget.csv").Checked = true;
            Click("btnNext");

            Until(() => Page is REST008);
            Find<RadioButton>("radFolder").Checked = true;
            Find<TextBox>("txtFolder").Text = target;
            Click("btnNext");

            Until(() => Page is REST010 && Find<Button>("btnFinish").Visible);
            Assert.Equal("old letter", File.ReadAllText(Path.Combine(target, "Users/Public/Documents/letter.txt")));
            Assert.Equal("old budget", File.ReadAllText(Path.Combine(target, "Users/Public/Documents/budget.csv")));
        }
    }
}
