/*
 * Restore tests drive the program's restore wizard page by page and check the files it writes on a
 * test machine kept in its own temp folder. The constructor writes two documents, takes a recovery
 * point, changes both files and takes a second one. Every test therefore has an older point
 * holding "old" contents, while the newer point and the disk hold "new". Tests start the program
 * with OpenRestoreMenu, move on with Click and Pump, and answer modal dialogs through WhenDialog's
 * timer. Dispose closes the window and removes the whole folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DataSafe.Net;
using DataSafe.Net.Flow;
using SftBRCC;
using STUICore;
using Xunit;
using static DataSafe.Tests.Ui;

namespace DataSafe.Tests
{
    /// <summary>Restore jobs through the program's pages, on recovery points made by the system-backup job.</summary>
    public class RestoreTests : IDisposable
    {
        /// <summary>
        /// The "N" Guid format gives 32 hex digits without hyphens, so each test instance gets a
        /// folder of its own.
        /// </summary>
        private readonly string root = Path.Combine(Path.GetTempPath(), "DataSafeTests-" + Guid.NewGuid().ToString("N"));
        private readonly string letter, budget;
        private HostForm1 mainForm;

        public RestoreTests()
        {
            Machine.Root = root;
            // Relative paths the program opens then resolve against the test output folder rather
            // than wherever the runner started.
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            letter = Machine.Folder("Drives", "C", "Users", "Public", "Documents", "letter.txt");
            budget = Machine.Folder("Drives", "C", "Users", "Public", "Documents", "budget.csv");
            File.WriteAllText(letter, "old letter");
            File.WriteAllText(budget, "old budget");
            // The order matters: the first point keeps the "old" texts and the second keeps the
            // "new" ones, which are also left on disk.
            Backup();
            File.WriteAllText(letter, "new letter");
            File.WriteAllText(budget, "new budget");
            Backup();
        }

        public void Dispose()
        {
            // This is still null if the test failed before OpenRestoreMenu started the program.
            if (mainForm != null)
                mainForm.Dispose();
            // The recursive delete removes the drives and recovery points made under the root.
            Directory.Delete(root, true);
        }

        [Fact]
        public void FileRestore_BringsTickedFilesBackFromTheOlderPoint()
        {
            OpenRestoreMenu("RESTORE_FILE");
            ChooseOlderPoint(2);

            // This waits until the tree has been filled, with a single root node "C:".
            Pump(() => Page is REST009 && Find<TreeView>("TV_REST009").Nodes.Count == 1);
            TreeNode documents = Node(Find<TreeView>("TV_REST009").Nodes, "C:", "Users", "Public", "Documents");
            Node(documents.Nodes, "letter.txt").Checked = true;
            Node(documents.Nodes, "budget.csv").Checked = true;
            Click("btnNext");
            // Files land under the folder without their drive letter, as the paths checked below
            // show.
            string target = RestoreInto(Path.Combine(root, "restored"));

            Assert.Equal("old letter", File.ReadAllText(Path.Combine(target, "Users/Public/Documents/letter.txt")));
            Assert.Equal("old budget", File.ReadAllText(Path.Combine(target, "Users/Public/Documents/budget.csv")));
        }

        [Fact]
        public void Search_ListsTheBackupsHoldingTheFileAndRestoresIt()
        {
            OpenRestoreMenu("RESTORE_FILE");
            Pump(() => Page is REST004 && Find<Button>("btnSearch").Enabled);
            Find<TextBox>("txtSearch").Text = "letter";
            Click("btnSearch");

            // When Search is enabled again on REST017, the search has finished.
            Pump(() => Page is REST017 && Find<Button>("btnSearch").Enabled);
            DataGridView found = Find<DataGridView>("lstFiles");
            // There are two rows because letter.txt is in both recovery points.
            Assert.Equal(2, found.Rows.Count);
            Assert.All(found.Rows.Cast<DataGridViewRow>(), r => Assert.Equal(@"C:\Users\Public\Documents\letter.txt", r.Cells["clnName"].Value));
            // A trailing space adds no word that every name holds.
            Find<TextBox>("txtSearch").Text = "letter ";
            Click("btnSearch");
            Pump(() => Find<Button>("btnSearch").Enabled);
            Assert.Equal(2, found.Rows.Count);
            found.CurrentCell = found.Rows[0].Cells["clnName"];
            // OnCellContentClick is protected, so it is called through reflection. Ticking the
            // clnIsSelected cell of row 0 this way raises CellContentClick for the page, which
            // setting the cell's value alone would not.
            typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(found, new object[] { new DataGridViewCellEventArgs(found.Columns["clnIsSelected"].Index, 0) });
            Click("btnNext");
            string target = RestoreInto(Path.Combine(root, "found"));

            // The "old" text shows that the ticked row 0 is the copy held in the older point.
            Assert.Equal("old letter", File.ReadAllText(Path.Combine(target, "Users/Public/Documents/letter.txt")));
        }

        [Fact]
        public void ChainOfAnotherComputer_IsFoundOnItsDriveAndBrowsed()
        {
            // This computer's chain on D is copied to E under OLDPC, so E looks like it holds
            // another computer's backups.
            string repo = Machine.Folder("Drives", "D", "System Recovery", Helper.getComputerName());
            foreach (string file in Directory.GetFiles(repo, "*", SearchOption.AllDirectories))
            {
                // Skipping the repo path plus one separator leaves the relative path. For example,
                // ".../PC/a/b.dat" becomes "a/b.dat".
                string copy = Machine.Folder("Drives", "E", "System Recovery", "OLDPC", file.Substring(repo.Length + 1));
                Directory.CreateDirectory(Path.GetDirectoryName(copy));
                File.Copy(file, copy);
            }
            OpenRestoreMenu("RESTORE_FILE");
            Click("btnBrowse");
            Pump(() => Page is REST020 && Find<Button>("btnRefresh").Enabled);
            // Only drive E is listed, and its letter is shown as the folder path followed by "/".
            Assert.Equal(new[] { Machine.Folder("Drives", "E") + "/" }, Find<Control>("flowDrives").Controls.Cast<ValtaDor.SftHardDrive>().Select(d => d.DriveLetter));
            // The drive's backups taken away before Next: REST021 lists none and lets the user go back.
            string recovery = Machine.Folder("Drives", "E", "System Recovery");
            // The move makes the drive hold no backups until it is moved back below.
            Directory.Move(recovery, recovery + ".away");
            Click("btnNext");
            Pump(() => Page is REST021 && Find<Button>("btnBack").Enabled);
            Assert.Equal(0, Find<DataGridView>("reposLst").Rows.Count);
            Directory.Move(recovery + ".away", recovery);
            Click("btnBack");
            Pump(() => Page is REST020 && Find<Button>("btnNext").Enabled);
            Click("btnNext");

            // The two rows are the two copied points.
            Pump(() => Page is REST021 && Find<DataGridView>("reposLst").Rows.Count == 2);
            Assert.Equal("OLDPC", Find<DataGridView>("reposLst").Rows[0].Cells["clnOs"].Value);
            Click("btnNext");
            Pump(() => Page is REST009 && Find<TreeView>("TV_REST009").Nodes.Count == 1);
            // The chosen repository path lies under E's OLDPC folder, so browsing uses the copy
            // and not D.
            Assert.StartsWith(Machine.Folder("Drives", "E", "System Recovery", "OLDPC"), Page.m_ContentHandler.Find("selected_repoPath").ToString());
        }

        [Fact]
        public void SystemRestore_WritesTheOlderPointBackOntoTheSystemDrive()
        {
            // This file is made after both backups, so it disappearing shows that the restore
            // replaced the drive's contents.
            string later = Machine.Folder("Drives", "C", "later.txt");
            File.WriteAllText(later, "made after the backups");
            OpenRestoreMenu("RESTORE_SYSTEM");
            bool asked = false;
            // The answer is registered before Next because the question opens as a modal dialog
            // when the older point is chosen.
            WhenDialog(notTheMostRecent => { asked = true; notTheMostRecent.DialogResult = DialogResult.Yes; });
            // Three rows are listed: the two points plus the factory image.
            ChooseOlderPoint(3);

            Pump(() => Page is REST005);
            Click("btnFinish");

            Pump(() => !File.Exists(later));
            Assert.True(asked);
            Assert.Equal("old letter", File.ReadAllText(letter));
            Assert.Equal("old budget", File.ReadAllText(budget));
        }

        [Fact]
        public void OlderPoint_IsRestoredOnlyWhenTheUserConfirms()
        {
            OpenRestoreMenu("RESTORE_SYSTEM");
            // Answering No leaves the wizard on REST004, as the check below asserts.
            WhenDialog(notTheMostRecent => notTheMostRecent.DialogResult = DialogResult.No);
            ChooseOlderPoint(3);
            Pump(() => Find<Button>("btnNext").Enabled);
            Assert.IsType<REST004>(Page);

            bool asked = false;
            // Disposing the timer at the end of the block stops it, so it answers no later dialog.
            using (WhenDialog(dialog => { asked = true; dialog.DialogResult = DialogResult.Yes; }))
            {
                DataGridView points = Find<DataGridView>("reposLst");
                // Row 0 is the newest point, so no confirmation is asked and asked stays false.
                points.CurrentCell = points.Rows[0].Cells[0];
                Click("btnNext");
                Pump(() => Page is REST005);
            }
            Assert.False(asked);
        }

        [Fact]
        public void DuplicateFile_EachAnswerDoesWhatItSays()
        {
            // win.ini must exist on disk so that all three restored files collide.
            string winIni = Machine.Folder("Drives", "C", "Windows", "win.ini");
            File.WriteAllText(winIni, "new ini");
            RestoreFromOlderPoint(@"C:\Users\Public\Documents\budget.csv", @"C:\Users\Public\Documents\letter.txt", @"C:\Windows\win.ini");
            // The answers go to the dialogs in the order they open: budget.csv is cancelled,
            // letter.txt is renamed and win.ini is overwritten, as the assertions check.
            WhenDialog(d => Answer(d, "radCancel"), d => Answer(d, "radRename"), d => Answer(d, "radOverwrite"));
            RestoreInto("");

            Assert.Equal("new budget", File.ReadAllText(budget));
            Assert.Equal("new letter", File.ReadAllText(letter));
            Assert.Equal("old letter", File.ReadAllText(Path.Combine(Path.GetDirectoryName(letter), "letter (1).txt")));
            // The text the older point holds for win.ini replaced "new ini".
            Assert.Equal("[windows]\r\n", File.ReadAllText(winIni));
        }

        [Fact]
        public void DuplicateFile_OverwriteAllAsksOnce()
        {
            RestoreFromOlderPoint(@"C:\Users\Public\Documents\budget.csv", @"C:\Users\Public\Documents\letter.txt");
            int asked = 0;
            // Ticking apply-all makes the first answer cover the second file, so the dialog opens
            // once.
            WhenDialog(dialog => { asked++; Find<CheckBox>(dialog, "chkApplyAll").Checked = true; Answer(dialog, "radOverwrite"); });
            RestoreInto("");

            Assert.Equal(1, asked);
            Assert.Equal("old budget", File.ReadAllText(budget));
            Assert.Equal("old letter", File.ReadAllText(letter));
        }

        [Fact]
        public void DuplicateFile_RenameAllKeepsBothFiles()
        {
            RestoreFromOlderPoint(@"C:\Users\Public\Documents\letter.txt");
            WhenDialog(dialog => { Find<CheckBox>(dialog, "chkApplyAll").Checked = true; Answer(dialog, "radRename"); });
            RestoreInto("");

            Assert.Equal("new letter", File.ReadAllText(letter));
            Assert.Equal("old letter", File.ReadAllText(Path.Combine(Path.GetDirectoryName(letter), "letter (1).txt")));
        }

        [Fact]
        public void FullTargetDisk_FailsTheRestoreAndListsTheFile()
        {
            Directory.CreateDirectory(Machine.Folder("Drives", "E"));
            // The E.size file beside the drive folder is what leaves E without room for letter.txt
            // in this test.
            File.WriteAllText(Machine.Folder("Drives", "E.size"), "5");
            RestoreFromOlderPoint(@"C:\Users\Public\Documents\letter.txt");
            RestoreInto(Machine.Folder("Drives", "E"));

            // IDS_FR_103 is the result message the task display reports for this failure.
            Assert.Equal("IDS_FR_103", Find<ValtaDor.SftTasksDisplayer>("taskDisp").ProcessResult.ResultMessage);
            Assert.False(File.Exists(Machine.Folder("Drives", "E", "Users", "Public", "Documents", "letter.txt")));
            // The logs page REST019 lists the file that could not be restored.
            Click("btnLogs");
            Pump(() => Page is REST019);
            Assert.Equal(new object[] { @"C:\Users\Public\Documents\letter.txt" }, Find<ListBox>("lstFiles").Items.Cast<object>());
        }

        private void Backup()
        {
            bool done = false;
            // BusWithoutWindow keeps the handler's events off xunit's context, so finishing the
            // backup needs no window.
            LocalBackupHandler handler = new LocalBackupHandler(BusWithoutWindow());
            handler.BackupDoneFunc = () => done = true;
            handler.CreateRecoveryPoint();
            // The backup ends asynchronously, and BackupDoneFunc sets done.
            Pump(() => done);
        }

        /// <summary>Starts the program (recovery component bought), opens the restore menu and clicks a tile.</summary>
        private void OpenRestoreMenu(string tile)
        {
            StartInfo startInfo = new StartInfo { UserPath = "/home/anna" };
            mainForm = StartHelper.start(ref startInfo, null);
            // The recovery component is marked as bought before Show, so the menu offers restore.
            mainForm.UpgradedComponents.RecoveryComponent = true;
            mainForm.Show();
            // The test waits for the menu's APIs to be released before clicking, which keeps the
            // click from reaching a menu that is still loading.
            Pump(() => Page.m_FlowManager.menu.AllApiReleased);
            Click("btnRestore");
            Pump(() => Page is REST002);
            ((ValtaDor.DisplayerN)Find<Control>(tile)).ClickBoxFunction(null, EventArgs.Empty);
        }

        /// <summary>On REST004 (points newest first, then the factory image for a system restore), takes the second point.</summary>
        private void ChooseOlderPoint(int listed)
        {
            // listed is the expected row count: 2 for file restore and 3 for system restore.
            Pump(() => Page is REST004 && Find<DataGridView>("reposLst").Rows.Count == listed);
            DataGridView points = Find<DataGridView>("reposLst");
            // Rows are newest first, so row 1 is the older of the two points.
            points.CurrentCell = points.Rows[1].Cells[0];
            Click("btnNext");
        }

        /// <summary>Files of the older point ticked as REST009 hands them on, then on to REST008.</summary>
        private void RestoreFromOlderPoint(params string[] files)
        {
            OpenRestoreMenu("RESTORE_FILE");
            // Index 1 of the repository list is the older point, and its VP4 names the point each
            // file comes from.
            string olderPoint = new RepoTools(null).GetListOfRepos(new LabelTool())[1].VP4.ToString();
            RecoveryImageFileCollection ticked = new RecoveryImageFileCollection();
            ticked.AddRange(files.Select(f => new RecoveryImageFile(f, olderPoint)));
            // Pushing FilesToExtract and jumping to REST008 skips the REST009 tree.
            Page.m_ContentHandler.Push("FilesToExtract", ticked);
            Page.m_FlowManager.GotoNext("REST008");
        }

        /// <summary>On REST008, restores to a folder ("" = where the files were), and waits for REST010 to end.</summary>
        private string RestoreInto(string folder)
        {
            Pump(() => Page is REST008);
            // An empty folder picks radOriginal, and anything else picks radFolder.
            Find<RadioButton>(folder == "" ? "radOriginal" : "radFolder").Checked = true;
            Find<TextBox>("txtFolder").Text = folder;
            Click("btnNext");
            // A visible Finish button means REST010's restore has ended.
            Pump(() => Page is REST010 && Find<Button>("btnFinish").Visible);
            // The folder is returned unchanged, so an empty string means the original place.
            return folder;
        }

        /// <summary>Answers the duplicate-file dialog (REST012) with a choice.</summary>
        private static void Answer(Form dialog, string choice)
        {
            Find<RadioButton>(dialog, choice).Checked = true;
            Find<Button>(dialog, "btnOk").PerformClick();
        }

        /// <summary>Answers the next dialogs the program opens, one after the other (a timer runs in the dialogs' loops).</summary>
        private static IDisposable WhenDialog(params Action<Form>[] answers)
        {
            int next = 0;
            Form answered = null;
            // A Windows Forms timer ticks in any message loop on the thread, including a modal
            // dialog's loop, so it can answer while ShowDialog blocks.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // answered excludes the dialog already handled while it is still visible, so it
                // gets only one answer.
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible && f != answered);
                if (dialog != null)
                {
                    answered = dialog;
                    EventHandler closed = null;
                    // Once the dialog hides, answered is cleared and the handler unhooks itself,
                    // so a later dialog can be found.
                    closed = (o, a) => { answered = null; dialog.VisibleChanged -= closed; };
                    dialog.VisibleChanged += closed;
                    answers[next++](dialog);
                    // The timer stops after the last answer. Extra dialogs then stay open.
                    if (next == answers.Length)
                        timer.Stop();
                }
            };
            timer.Start();
            // The timer is returned as IDisposable so a using block can end it early.
            return timer;
        }

        private DynamicForm Page
        {
            get { return Ui.Page(mainForm); }
        }

        private T Find<T>(string name) where T : Control
        {
            // The page is searched first, then the host form, which holds controls that are not on
            // the page. First throws if no control has the name.
            return (T)Page.Controls.Find(name, true).Concat(mainForm.Controls.Find(name, true)).First();
        }

        private static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).First();
        }

        private void Click(string button)
        {
            // PerformClick does nothing on a disabled button, so the test waits until the button
            // is enabled.
            Pump(() => Find<Button>(button).Enabled);
            Find<Button>(button).PerformClick();
        }

        private static TreeNode Node(TreeNodeCollection nodes, params string[] path)
        {
            // The path is matched one level at a time. For example, ("C:", "Users") finds C: and
            // then recurses with ("Users") into its children. First throws on a missing name.
            TreeNode node = nodes.Cast<TreeNode>().First(n => n.Text == path[0]);
            return path.Length == 1 ? node : Node(node.Nodes, path.Skip(1).ToArray());
        }
    }
}
