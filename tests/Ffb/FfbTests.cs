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
using static DataSafe.Tests.Ui;

namespace DataSafe.Tests
{
    /// <summary>File and folder backup behind the purchase check, on a fresh stand-in machine.</summary>
    public class FfbTests : IDisposable
    {
        /// <summary>
        /// A new folder for each test instance, so no test sees another's files; Dispose deletes
        /// it.
        /// </summary>
        private readonly string root = Path.Combine(Path.GetTempPath(), "DataSafeFfb-" + Guid.NewGuid().ToString("N"));
        private readonly HostForm1 mainForm;
        private readonly List<string> messages = new List<string>();
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread only while messages are being processed
        /// (DoEvents, Pump or a modal box's own loop), which is how it reaches a box that is
        /// waiting for an answer.
        /// </summary>
        private readonly Timer closer = new Timer { Interval = 50 };

        public FfbTests()
        {
            // Set first, so every Machine.Folder call below, and the program's own, resolves under
            // the temporary root.
            Machine.Root = root;
            // Relative paths such as excludename.xml, which one test writes, land beside the test
            // binaries.
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            // Only pictures are chosen later, so of drive D only beach.jpg (3000 bytes) is backed
            // up and notes.txt (10 bytes) is left out.
            Write("Drives/D/Photos/beach.jpg", 3000);
            Write("Drives/D/Photos/notes.txt", 10);
            Write("Drives/E/Chosen/a.dat", 20);
            Write("Drives/E/Chosen/sub/b.bin", 30);
            // c.dat lies outside the ticked folder E/Chosen, so the first test expects it missing
            // from the backup.
            Write("Drives/E/Other/c.dat", 40);
            // The backup folder "My Backup Files" is later looked for under this user folder.
            StartInfo startInfo = new StartInfo { UserPath = Machine.Folder("User") };
            mainForm = StartHelper.start(ref startInfo, null);
            mainForm.Show();
            closer.Tick += (s, e) =>
            {
                // ToList takes a copy, because closing a form changes Application.OpenForms during
                // the loop.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    // Mono's message box keeps its text in a field.
                    messages.Add(f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(f) as string);
                    f.Close();
                }
            };
            closer.Start();
        }

        public void Dispose()
        {
            closer.Dispose();
            mainForm.Dispose();
            // This profile list sits in the installation folder, outside the temporary root, so
            // the Directory.Delete below does not remove it.
            File.Delete(Path.Combine(PathHelper.GetInstallationPath(), "Components", "FileBackup", "ffbackups.xml"));
            Directory.Delete(root, true);
        }

        private DynamicForm Page
        {
            get { return Ui.Page(mainForm); }
        }

        private void Write(string path, int size)
        {
            // Paths are written with '/' and split, so Machine.Folder receives one argument per
            // folder.
            string file = Machine.Folder(path.Split('/'));
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            // Zero bytes: only the size matters, for category totals and for how files are split
            // over discs.
            File.WriteAllBytes(file, new byte[size]);
        }

        /// <summary>The test's own call: file backup and recovery purchased; the home page is shown again.</summary>
        private void Upgrade()
        {
            mainForm.UpgradedComponents.FileBackupComponent = true;
            mainForm.UpgradedComponents.RecoveryComponent = true;
            // The purchase flags are set before ResetFlow, so the home page it shows again is
            // built with them.
            Page.m_FlowManager.ResetFlow();
        }

        private T Find<T>(string name) where T : Control
        {
            // Controls.Find with true also searches nested controls; [0] throws when the name is
            // absent, which fails the test.
            return (T)Page.Controls.Find(name, true)[0];
        }

        /// <summary>Clicks a control of the current page as the user would (OnClick).</summary>
        private void Click(string name)
        {
            // OnClick is protected and is reached by reflection, so click handlers also run on
            // controls without PerformClick, such as the pctCollapseExpand picture box.
            typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(Find<Control>(name), new object[] { EventArgs.Empty });
            // Lets queued work, such as a page change, run before the next step.
            Application.DoEvents();
        }

        /// <summary>Types into a box of the current page, which the user first clicks into.</summary>
        private void Type(string box, string text)
        {
            Find<TextBox>(box).Focus();
            // Focus handlers run before the text changes, as when a user clicks into the box
            // before typing.
            Application.DoEvents();
            Find<TextBox>(box).Text = text;
        }

        /// <summary>Opens the chooser's drive "/" down to a folder and ticks (or unticks) it, as the user would.</summary>
        private static void Tick(TreeView tree, string folder, bool ticked = true)
        {
            // Nodes walks the whole tree, so the "/" node is found whatever its depth; First
            // throws if it is missing.
            TreeNode node = Nodes(tree.Nodes).First(n => n.Text == "/");
            foreach (string name in folder.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
            {
                // Each level is expanded before its children are searched, as a user opening the
                // tree would. For example, "/tmp/x/Drives/E/Chosen" expands "/", then "tmp", "x",
                // "Drives" and "E".
                node.Expand();
                node = node.Nodes.Cast<TreeNode>().First(n => n.Text == name);
            }
            node.Checked = ticked;
        }

        /// <summary>
        /// Yields a node before its descendants, depth first; the sequence is lazy and built as it
        /// is read.
        /// </summary>
        private static IEnumerable<TreeNode> Nodes(TreeNodeCollection nodes)
        {
            foreach (TreeNode n in nodes)
            {
                yield return n;
                foreach (TreeNode d in Nodes(n.Nodes))
                    yield return d;
            }
        }

        /// <summary>From the home page's file backup tile to FFB002, with the pictures category (and a chosen folder).</summary>
        private void CreateProfileUpToFFB002(string chosenFolder = null)
        {
            Upgrade();
            Click("pctCollapseExpand_FF_DISP");
            Click("btnCreateProfile_FF_DISP");
            Assert.IsType<FFB001>(Page);
            // Unticks every category first, so only pictures count toward the profile.
            Click("btnUnselectAll");
            Find<FileCategory>("CAT_PIC").setChecked(true);
            if (chosenFolder != null)
                Tick(Find<TreeView>("specificFilesSelector"), chosenFolder);
            Click("btnNext");
            Assert.IsType<FFB002>(Page);
        }

        [Fact]
        public void ProfileOfACategoryAndAFolder_IsSavedRunAndListedOnTheHomePage()
        {
            // Not purchased: the home page shows the upgrade tile in place of the file backup.
            Assert.IsType<DisplayerN>(Find<Control>("FF_DISP"));
            // The chosen folder is an absolute path, which Tick follows from "/".
            CreateProfileUpToFFB002(Machine.Folder("Drives", "E", "Chosen"));
            Type("txtName", "Holidays");
            Type("txtPassword", "secret1");
            Type("txtConfirmPassword", "secret1");
            Click("btnNext");
            Assert.IsType<FFB003>(Page);
            Click("btnFinish");
            // The backup runs after Finish is clicked; FFB007 is the page the flow shows when it
            // ends.
            Pump(() => Page is FFB007);

            // Single fails if the backup produced no folder or more than one; its name begins with
            // the profile name and an underscore.
            string backup = Directory.GetDirectories(Path.Combine(Machine.Folder("User"), "My Backup Files")).Single();
            Assert.StartsWith("Holidays_", Path.GetFileName(backup));
            // Files are kept under a folder per drive letter: beach.jpg comes from the pictures
            // category and the two E files from the ticked folder; notes.txt and c.dat are absent.
            Assert.Equal(new[] { "D/Photos/beach.jpg", "E/Chosen/a.dat", "E/Chosen/sub/b.bin" },
                Directory.GetFiles(backup, "*", SearchOption.AllDirectories).Select(f => f.Substring(backup.Length + 1)).OrderBy(f => f));
            LogInfo log = ActivityLogHandler.getLogs().Last();
            Assert.Equal(LogInfo.Component.FFB_BACKUP, log.ComponentId);
            // Three files: beach.jpg, a.dat and b.bin.
            Assert.Equal(3, log.NbFilesBackupedUp);

            // Finish on FFB007 goes back to the home page, whose file backup tile now lists the
            // profile.
            Click("btnFinish");
            Assert.Equal("Holidays", Find<FFBDisplayer>("FF_DISP").LstProfile.Single().Name);
        }

        [Fact]
        public void FolderUntickedOnASecondVisit_IsLeftOutOfTheProfile()
        {
            string chosen = Machine.Folder("Drives", "E", "Chosen");
            CreateProfileUpToFFB002(chosen);
            // Back returns to FFB001, where the folder ticked on the first visit is unticked
            // again.
            Click("btnBack");
            Tick(Find<TreeView>("specificFilesSelector"), chosen, false);
            Click("btnNext");
            // Files4Backup is empty, so the unticked folder is not carried over from the first
            // visit.
            Assert.Empty(((FileBackupProfile)Page.m_ContentHandler.Find("FFB_PROFILE")).BackupFileInformations.Files4Backup);
        }

        [Fact]
        public void Categories_CountTheFilesOfTheDrives()
        {
            Upgrade();
            Click("pctCollapseExpand_FF_DISP");
            Click("btnCreateProfile_FF_DISP");
            FileCategory pictures = Find<FileCategory>("CAT_PIC");
            // Categories are counted while the page is shown, so the test waits for the pictures
            // count to arrive.
            Pump(() => pictures.FilesNbr == 1);
            // 3000 is the size of beach.jpg, the only picture on the machine.
            Assert.Equal(3000, pictures.FilesSpace);
            // notes.txt, and letter.txt of the default machine's drive C
            Assert.Equal(2, Find<FileCategory>("CAT_DOC").FilesNbr);
            // No music file exists on any drive.
            Assert.Equal(0, Find<FileCategory>("CAT_MUS").FilesNbr);
        }

        [Fact]
        public void FFB002WithoutAProfile_GoesBackToTheHomePage()
        {
            Upgrade();
            // No profile has been started on FFB001, so asking for FFB002 sends the flow back to
            // HOME001.
            Page.m_FlowManager.GotoNext("FFB002");
            Assert.IsType<HOME001>(Page);
        }

        [Fact]
        public void EmptyOrForbiddenName_IsRefusedByFFB002()
        {
            // "con" is a forbidden word; the name "MyCon1" below contains it when case is ignored.
            File.WriteAllText("excludename.xml", "<names><name>con</name></names>");
            try
            {
                CreateProfileUpToFFB002();
                // With an empty name, Next stays disabled.
                Assert.False(Find<Button>("btnNext").Enabled);

                Type("txtName", "MyCon1");
                Click("btnNext");
                // The refusal arrives as a message box, which the closer timer records.
                Pump(() => messages.Count == 1);
                Assert.Contains("IDS_BKP_247", messages[0]);
                Assert.IsType<FFB002>(Page);
            }
            finally
            {
                // The file sits in the shared test folder, so it is removed even when an assertion
                // fails.
                File.Delete("excludename.xml");
            }
        }

        [Fact]
        public void SavedProfile_HoldsOnlyThePasswordsHash_WhichAnUnchangedBoxKeeps()
        {
            CreateProfileUpToFFB002();
            Type("txtName", "Papers");
            Type("txtPassword", "secret1");
            Type("txtConfirmPassword", "secret1");
            Click("btnNext");
            // Unticked, so Finish only saves the profile and starts no backup.
            Find<CheckBox>("chkBackupNow").Checked = false;
            Click("btnFinish");

            string file = FileBackupProfileManagement.getProfileFullPath(new FileBackupProfile { Name = "Papers" });
            // The plain password must not appear anywhere in the saved profile file.
            Assert.DoesNotContain("secret1", File.ReadAllText(file));
            string saved = FileBackupProfileManagement.LoadProfiles().Single().ArchiveInformations.OldPassword;
            // The saved value is hex, two characters per byte: the first 16 bytes are a salt and
            // the remaining 32 are PBKDF2 of the password with 10000 iterations, which
            // Rfc2898DeriveBytes computes with HMAC-SHA1 by default.
            byte[] hash = Enumerable.Range(0, saved.Length / 2).Select(i => Convert.ToByte(saved.Substring(2 * i, 2), 16)).ToArray();
            using (System.Security.Cryptography.Rfc2898DeriveBytes pbkdf2 = new System.Security.Cryptography.Rfc2898DeriveBytes("secret1", hash.Take(16).ToArray(), 10000))
                Assert.Equal(hash.Skip(16), pbkdf2.GetBytes(32));

            // Edited again, with the password box left as shown: the saved hash is kept.
            Click("pctCollapseExpand_FF_DISP");
            Click("btnEdit_FF_DISP");
            // Next from FFB001 reopens FFB002 with the saved profile's values.
            Click("btnNext");
            Find<TextBox>("txtName").Focus();
            Application.DoEvents();
            // The password box shows the first five characters of the saved hash in place of the
            // password.
            Assert.Equal(saved.Substring(0, 5), Find<TextBox>("txtPassword").Text);
            Click("btnNext");
            // Leaving that shown text unchanged keeps the saved hash instead of hashing the shown
            // characters.
            Assert.Equal(saved, ((FileBackupProfile)Page.m_ContentHandler.Find("FFB_PROFILE")).ArchiveInformations.HashedPassword);
        }

        /// <summary>A profile for DVD of the pictures, backed up now onto the burner DVD (2000-byte discs) until FFB006 ends.</summary>
        private void BackupForDiscUpToItsEnd()
        {
            // A "tray" folder stands for a disc in the burner; tray.media gives the media type and
            // a capacity of 2000 bytes.
            Directory.CreateDirectory(Machine.Folder("Burners", "DVD", "tray"));
            File.WriteAllText(Machine.Folder("Burners", "DVD", "tray.media"), "ST_MEDIA_TYPE_DVD_R 2000");
            CreateProfileUpToFFB002();
            Type("txtName", "Photos");
            // Chooses a disc in place of a folder as the backup's target.
            Find<RadioButton>("rbl_DVD").Checked = true;
            Click("btnNext");
            Click("btnFinish");
            // FFB005 comes first, and Next is enabled there once it is ready; FFB006 shows Finish
            // when the burn has ended.
            Pump(() => Page is FFB005 && Find<Button>("btnNext").Enabled);
            Click("btnNext");
            Pump(() => Page is FFB006 && Find<Button>("btnFinish").Visible);
        }

        [Fact]
        public void BackupForDisc_DamagedDisc_NoToTheRetryQuestionEndsTheBurn()
        {
            Directory.CreateDirectory(Machine.Folder("Burners", "DVD"));
            File.WriteAllText(Machine.Folder("Burners", "DVD", "tray.damaged"), "");
            BackupForDiscUpToItsEnd();

            Assert.Equal(SftProcessResult.ResultState.Error, Find<SftTasksDisplayer>("taskDisp").ProcessResult.Result);
            // The one message is the retry question; the closer timer closes it without a Yes.
            Assert.Single(messages);
            Click("btnFinish");
            Assert.IsType<HOME001>(Page);

            // A second backup, on a good disc, burns its own files, not the image kept from the ended burn.
            string ended = Path.GetFileName(Directory.GetDirectories(Machine.Folder("Burners", "DVD", "image")).Single());
            File.Delete(Machine.Folder("Burners", "DVD", "tray.damaged"));
            // A backup's folder is named by its second (Photos_yyyyMMdd_HHmmss).
            System.Threading.Thread.Sleep(1000);
            Click("pctCollapseExpand_FF_DISP");
            Click("btnBackupNow_FF_DISP");
            Pump(() => Page is FFB005 && Find<Button>("btnNext").Enabled);
            Click("btnNext");
            Pump(() => Page is FFB006 && Find<Button>("btnFinish").Visible);
            // Each disc folder under "discs" holds backup folders; their names are gathered from
            // every disc and duplicates removed, so a backup split over discs counts once.
            string[] folders = Directory.GetDirectories(Machine.Folder("Burners", "DVD", "discs")).SelectMany(Directory.GetDirectories).Select(Path.GetFileName).Distinct().ToArray();
            Assert.StartsWith("Photos_", Assert.Single(folders));
            Assert.NotEqual(ended, folders[0]);
        }

        [Fact]
        public void BackupForDisc_IsBurnedDiscByDisc()
        {
            BackupForDiscUpToItsEnd();

            // beach.jpg (3000 bytes) does not fit on one 2000-byte disc.
            string[] discs = Directory.GetDirectories(Machine.Folder("Burners", "DVD", "discs")).OrderBy(d => d).ToArray();
            // beach.jpg is 3000 bytes, so with 2000-byte discs it takes two of them.
            Assert.Equal(2, discs.Length);
            // The bytes on both discs add up to the file's size, so nothing is lost or repeated
            // when it is split.
            Assert.Equal(3000, discs.Sum(d => Directory.GetFiles(d, "*", SearchOption.AllDirectories).Sum(f => new FileInfo(f).Length)));
            Assert.Equal(LogInfo.LogType.INFO, ActivityLogHandler.getLogs().Last().Type);
            // The folder used to stage files for burning is removed once the burn ends.
            Assert.False(Directory.Exists(ArchiveInformations.FOLDER_PATH_4_BURN));
            Assert.Empty(messages);
        }
    }
}
