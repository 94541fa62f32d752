using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DataSafe.Net;
using STUICore;
using Xunit;
using static DataSafe.Tests.Ui;

namespace DataSafe.Tests.Media
{
    /// <summary>The recovery-media jobs through their pages, on a stand-in machine with burners and USB keys.</summary>
    public class MediaTests : IDisposable
    {
        /// <summary>
        /// A new folder for each test instance; Dispose deletes it.
        /// </summary>
        private readonly string root = Path.Combine(Path.GetTempPath(), "DataSafeMedia-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Stays null until mainForm or a test starts the program, so Dispose only disposes a form
        /// that exists.
        /// </summary>
        private HostForm1 form;

        public MediaTests()
        {
            Machine.Root = root;
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            // The 3000-byte install.swm is larger than the 2000-byte discs of the first test, so
            // it has to be split.
            Write(Machine.Folder("RP", "sources", "install.swm"), 3000);
            Write(Machine.Folder("RP", "boot", "bootmgr"), 100);
            Write(Machine.Folder("RP", "OSMedia", "setup.exe"), 1500);
        }

        /// <summary>Starts the program again after a page ended it (Application.Exit): its quit message and instance lock go.</summary>
        private void Restart()
        {
            Application.DoEvents();
            ReleaseInstanceLock();
            form = Start("/user:/home/anna");
        }

        public void Dispose()
        {
            Application.DoEvents();
            if (form != null)
                form.Dispose();
            Directory.Delete(root, true);
        }

        /// <summary>The program started for anna, at the first use unless the test started it with its own arguments.</summary>
        private HostForm1 mainForm
        {
            // Starts the program on first use with the default arguments for anna.
            get { return form ?? (form = Start("/user:/home/anna")); }
        }

        private static HostForm1 Start(params string[] args)
        {
            // The arguments are parsed as the program parses its command line, so tests can pass
            // /page, /show and a burn list.
            StartInfo startInfo = Program.ReadStartInfo(args);
            HostForm1 started = StartHelper.start(ref startInfo, null);
            // Marks the recovery component as purchased on every form started here.
            started.UpgradedComponents.RecoveryComponent = true;
            started.Show();
            return started;
        }

        private static void Write(string file, int size)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            // A repeating byte pattern rather than zeros, so a piece joined in the wrong place
            // usually changes the result; (byte)(i * 7) wraps, so i = 40 gives 280 - 256 = 24.
            File.WriteAllBytes(file, Enumerable.Range(0, size).Select(i => (byte)(i * 7)).ToArray());
        }

        private static string Burner(long capacity)
        {
            Directory.CreateDirectory(Machine.Folder("Burners", "DVD", "tray"));
            // The capacity written here is in bytes; discs/<n> folders appear under the returned
            // burner folder as discs are burned.
            File.WriteAllText(Machine.Folder("Burners", "DVD", "tray.media"), "ST_MEDIA_TYPE_DVD_R " + capacity);
            return Machine.Folder("Burners", "DVD");
        }

        private static string Key(string name, long capacity)
        {
            Directory.CreateDirectory(Machine.Folder("Usb", name));
            // The .size file gives the key's capacity in bytes, and the folder holds what is
            // written to the key.
            File.WriteAllText(Machine.Folder("Usb", name + ".size"), capacity.ToString());
            return Machine.Folder("Usb", name);
        }

        private DynamicForm Page
        {
            get { return Ui.Page(mainForm); }
        }

        private T Control<T>(string name) where T : Control
        {
            return (T)Page.Controls.Find(name, true)[0];
        }

        private void Choose(string page, string radio)
        {
            // GotoNext jumps straight to the page, bypassing the home page.
            Page.m_FlowManager.GotoNext(page);
            Control<RadioButton>(radio).PerformClick();
            Next();
        }

        private void Next()
        {
            // Waits until the page has enabled Next, for example after it has checked the devices.
            Pump(() => Control<Button>("btnNext").Enabled);
            Control<Button>("btnNext").PerformClick();
        }

        private void UntilFinished()
        {
            // Finish becomes visible once the page's job has ended.
            Pump(() => Control<Button>("btnFinish").Visible);
        }

        /// <summary>What media hold, their split pieces (name.001, .002 ...) joined again.</summary>
        private static Dictionary<string, string> Content(params string[] media)
        {
            Dictionary<string, List<byte>> files = new Dictionary<string, List<byte>>();
            // Media are read in the order given, so pieces of one file found on disc 1 and then
            // disc 2 are appended in that order.
            foreach (string medium in media)
                foreach (string f in Directory.GetFiles(medium, "*", SearchOption.AllDirectories).OrderBy(f => f, StringComparer.Ordinal))
                {
                    // The name is relative to the medium, and a three-digit suffix is removed, so
                    // "sources/install.swm.001" and "sources/install.swm.002" both count as
                    // "sources/install.swm".
                    string name = System.Text.RegularExpressions.Regex.Replace(f.Substring(medium.Length + 1), @"\.\d\d\d$", "");
                    if (!files.ContainsKey(name))
                        files[name] = new List<byte>();
                    files[name].AddRange(File.ReadAllBytes(f));
                }
            // Base64 turns each file's bytes into a string, so two dictionaries compare equal only
            // when names and contents all match.
            return files.ToDictionary(f => f.Key, f => Convert.ToBase64String(f.Value.ToArray()));
        }

        private static Dictionary<string, string> RecoverySet()
        {
            Dictionary<string, string> rp = Content(Machine.Folder("RP"));
            // A recovery set is images.lst and everything under Preload, boot and sources, except
            // boot/strcdc.ini; the OSMedia folder is not part of it.
            return rp.Where(f => f.Key != "boot/strcdc.ini").Where(f => f.Key == "images.lst" || f.Key.StartsWith("Preload/") || f.Key.StartsWith("boot/") || f.Key.StartsWith("sources/"))
                .ToDictionary(f => f.Key, f => f.Value);
        }

        [Fact]
        public void RecoveryDiscs_HoldTheRecoverySetSplitOverTwoDiscs_AndTheHomePageCountsTheSet()
        {
            string burner = Burner(2000);

            Choose("RMC013", "radRMCMedia");
            Next();
            Next();
            // Each time RMC006 shows, Next is pressed to go on; the loop ends when RMC005 shows
            // Finish.
            while (Page.Name != "RMC005" || !Control<Button>("btnFinish").Visible)
            {
                if (Page.Name == "RMC006")
                    Next();
                Application.DoEvents();
            }

            Assert.Equal(new[] { "1", "2" }, Directory.GetDirectories(Path.Combine(burner, "discs")).Select(Path.GetFileName).OrderBy(d => d));
            // Joining both discs gives back the recovery set byte for byte.
            Assert.Equal(RecoverySet(), Content(Path.Combine(burner, "discs", "1"), Path.Combine(burner, "discs", "2")));
            // install.swm (3000 bytes) did not fit on one 2000-byte disc, so its first piece is on
            // disc 1.
            Assert.True(File.Exists(Path.Combine(burner, "discs", "1", "sources", "install.swm.001")));
            Control<Button>("btnFinish").PerformClick();
            // The set number is read back from the flag file written into RP.
            Assert.Equal(1, RMCSetInfoHandler.getRMCSetInfo(Machine.Folder("RP", RMCSetInfoHandler.RMC_MADE_FLAG_FILE)).SetNumber);
            Assert.NotEqual(DateTime.MinValue, Control<ValtaDor.GRCDisplayer>("RMC_DISP").LastBackupComplete);
        }

        [Fact]
        public void RecoveryDiscs_WithoutBurner_ThePageSaysThereIsNoDevice()
        {
            // No Burner call here, so the machine has no burner at all.
            Choose("RMC013", "radRMCMedia");

            Pump(() => Control<Button>("btnCheckDevices").Visible);
            Assert.Equal("IDS_RMC_075", Control<Label>("lblMessage").Text);
            Assert.False(Control<Button>("btnNext").Enabled);
        }

        [Fact]
        public void RecoveryUsbKey_HoldsTheRecoverySet()
        {
            // 8000000000 bytes, far more than the recovery set needs.
            string key = Key("KEY8G", 8000000000);

            Choose("RMC013", "radRMCUsb");
            Next();
            Next();
            UntilFinished();

            Assert.Equal(RecoverySet(), Content(key));
            Assert.Equal(ValtaDor.SftProcessResult.ResultState.Success, Control<ValtaDor.SftTasksDisplayer>("taskDisp").ProcessResult.Result);
        }

        [Fact]
        public void RecoveryUsbKey_TooSmall_IsRefused()
        {
            // 1000 bytes cannot hold install.swm alone (3000 bytes).
            Key("KEY1K", 1000);

            Choose("RMC013", "radRMCUsb");
            Next();
            // Waits until the device check has ended before looking at the listed keys.
            Pump(() => !mainForm.IsProcessRunning);

            Assert.False(Page.Controls.Find("flowDrives", true)[0].Controls.OfType<ValtaDor.SftUsbDrive>().Single().Enabled);
            Assert.False(Control<Button>("btnNext").Enabled);
        }

        [Fact]
        public void OsMedia_OnDiscAndOnUsb_HoldTheOsMediaFolder()
        {
            mainForm.Configuration.KeepOSMedia = true;
            // 1000-byte discs cannot hold setup.exe (1500 bytes), so the OS media needs two discs.
            string burner = Burner(1000);
            string key = Key("KEY8G", 8000000000);
            Dictionary<string, string> osMedia = Content(Machine.Folder("RP", "OSMedia"));

            Choose("RMC014", "radOSMedia");
            Next();
            UntilFinished();
            // Closes the disc job before starting the USB one.
            Control<Button>("btnFinish").PerformClick();
            Choose("RMC014", "radOSMediaUSB");
            Next();
            UntilFinished();

            Assert.Equal(osMedia, Content(Path.Combine(burner, "discs", "1"), Path.Combine(burner, "discs", "2")));
            Assert.Equal(osMedia, Content(key));
        }

        [Fact]
        public void OsMediaUsbKey_CancelledDuringTheCopy_EndsAsCancelled()
        {
            Key("KEY8G", 8000000000);
            Choose("RMC014", "radOSMediaUSB");
            Next();
            ValtaDor.SftTasksDisplayer tasks = Control<ValtaDor.SftTasksDisplayer>("taskDisp");
            bool cancelled = false;
            // The bar is redrawn inside the archiver's progress report, which waits for it.
            foreach (ProgressBar bar in Descendants(tasks.ProgressBar).OfType<ProgressBar>())
                bar.Invalidated += (s, e) =>
                {
                    if (cancelled)
                        return;
                    // The flag makes the cancel happen on the first redraw only.
                    cancelled = true;
                    // Yes is queued before Cancel is clicked, so it answers the box that the
                    // Cancel raises.
                    AnswerMessageBoxes(DialogResult.Yes);
                    Control<Button>("btnCancel").PerformClick();
                    Thread.Sleep(200);
                };
            UntilFinished();

            Assert.True(cancelled);
            // A cancelled copy ends with the Error result state.
            Assert.Equal(ValtaDor.SftProcessResult.ResultState.Error, tasks.ProcessResult.Result);
        }

        [Fact]
        public void OsMediaUsbKey_SmallerThanTheOsMedia_IsShownDisabled_OneThatJustFits_Enabled()
        {
            // The size is chosen so that OSMedia totals 2262298 bytes with setup.exe (1500 bytes).
            Write(Machine.Folder("RP", "OSMedia", "sources", "install.wim"), 2262298 - 1500);
            Key("KEY2M", 2200000);
            // KEY2M (2200000 bytes) is smaller than the OS media; KEYFIT is exactly its size,
            // which must still count as fitting.
            Key("KEYFIT", 2262298);

            Choose("RMC014", "radOSMediaUSB");
            Pump(() => Page.Controls.Find("flowDrives", true)[0].Controls.Count == 2);

            // The first listed key is disabled and the second enabled.
            Assert.Equal(new[] { false, true }, Page.Controls.Find("flowDrives", true)[0].Controls.OfType<ValtaDor.SftUsbDrive>().Select(d => d.Enabled));
            Assert.True(Control<Button>("btnNext").Enabled);
        }

        [Fact]
        public void BurnList_GivenAtTheStart_IsBurnedByBURN001_AndEndsOnRMC009()
        {
            // 1 << 20 = 1048576 bytes, room for both files (600 + 900) on one disc.
            string burner = Burner(1 << 20);
            string folder = Machine.Folder("Drives", "D", "Docs");
            Write(Path.Combine(folder, "a.bin"), 600);
            Write(Path.Combine(folder, "b.txt"), 900);
            string list = Machine.Folder("burn.xml");
            // The burn list is a Factory element with a FILE/FullPath entry for each file, the
            // path in CDATA.
            File.WriteAllText(list, "<Factory>" + string.Concat(Directory.GetFiles(folder).Select(f => "<FILE><FullPath><![CDATA[" + f + "]]></FullPath></FILE>")) + "</Factory>");

            AnswerMessageBoxes(DialogResult.OK);
            // The program starts straight on BURN001 with the list, instead of on the home page.
            form = Start("/user:/home/anna", "/page:BURN001", "/show", "xmlFilePathForBurn=" + list);
            Wait<DataSafe.Net.Flow.RMC009>(mainForm);

            Assert.Equal(Content(folder), Content(Path.Combine(burner, "discs", "1")));
        }

        [Fact]
        public void BurnList_WithoutDisc_CancelInTheInsertMediaBox_EndsOnRMC010()
        {
            string burner = Burner(1 << 20);
            // With no tray folder the burner has no disc, so the program asks for one.
            Directory.Delete(Path.Combine(burner, "tray"));
            string list = Machine.Folder("burn.xml");
            Write(Machine.Folder("Drives", "D", "a.bin"), 600);
            File.WriteAllText(list, "<Factory><FILE><FullPath><![CDATA[" + Machine.Folder("Drives", "D", "a.bin") + "]]></FullPath></FILE></Factory>");

            AnswerMessageBoxes(DialogResult.OK);
            form = Start("/user:/home/anna", "/page:BURN001", "/show", "xmlFilePathForBurn=" + list);
            // Cancel is queued only once BURN002 is added to the panel, so it answers the
            // insert-media box and not an earlier one.
            form.pnlMain.ControlAdded += (s, e) => { if (e.Control is DataSafe.Net.Flow.BURN002) AnswerMessageBoxes(DialogResult.Cancel); };
            Wait<DataSafe.Net.Flow.RMC010>(mainForm);

            // Nothing was burned, so no discs folder exists.
            Assert.False(Directory.Exists(Path.Combine(burner, "discs")));
        }

        [Fact]
        public void BurnError_IsRetriedOnAnotherDisc_WhenTheUserSaysSo()
        {
            string burner = Burner(1 << 20);
            File.WriteAllText(Path.Combine(burner, "tray.damaged"), "");
            RmcHandler2 rmcH = new RmcHandler2(mainForm.m_BRCCHandler, mainForm.m_ContentHandler);
            bool ended = false;
            // Answers the retry question by setting dwRetVal, which the handler reads after the
            // callback returns.
            rmcH.QueryRetryOnBurningErrorFunc = () => mainForm.m_BRCCHandler.dwRetVal = 3;
            // Inserting a disc is simulated by creating the tray folder again.
            rmcH.PleaseInsertMediaFunc = e => Directory.CreateDirectory(Path.Combine(burner, "tray"));
            rmcH.BurnIsoProgressFunc = p => { };
            rmcH.EndMediaCreationFunc = () => ended = true;
            rmcH.Register();
            // Content values the handler reads when it creates the media: the current medium and
            // the device, both 0.
            mainForm.m_ContentHandler.Push("RMC_CURRENT_MEDIA", 0);
            mainForm.m_ContentHandler.Push("RMC_DEVICE", 0);

            rmcH.CreateFactoryImage(0);
            Pump(() => ended);

            // The damaged disc ends in rejected/1, and the retry on another disc holds the whole
            // recovery set.
            Assert.True(Directory.Exists(Path.Combine(burner, "rejected", "1")));
            Assert.Equal(RecoverySet(), Content(Path.Combine(burner, "discs", "1")));
        }

        [Fact]
        public void Reminder_LaterAndNever_AreRecordedWithTheirDates()
        {
            Choose("REMIND", "rb_Later");
            // The Later choice ends the program, so it is started again before Never is chosen.
            Restart();
            AnswerMessageBoxes(DialogResult.Yes);
            Choose("REMIND", "rb_Never");

            // One line is appended per choice, "<date>\t<choice>", in the order the choices were
            // made.
            string[] lines = File.ReadAllLines(Machine.ProgramData("MediaReminder.txt"));
            Assert.Equal(new[] { "Later", "Never" }, lines.Select(l => l.Split('\t')[1]));
            Assert.All(lines, l => Assert.Equal(DateTime.Today, DateTime.Parse(l.Split('\t')[0]).Date));
        }

        [Fact]
        public void BurnList_FileThatDoesNotFitStartsTheNextDisc_FileLargerThanADiscIsSplit()
        {
            string folder = Machine.Folder("Drives", "D", "Archive");
            Write(Path.Combine(folder, "a.bin"), 600);
            Write(Path.Combine(folder, "b.bin"), 600);
            Write(Path.Combine(folder, "c.bin"), 2500);
            // 1000-byte discs. a.bin (600) fills disc 1 to 600; b.bin (600) does not fit the 400
            // left, so it starts disc 2; c.bin (2500) is larger than a disc and is split: 400 on
            // disc 2, 1000 on disc 3, 1000 on disc 4 and 100 on disc 5, five discs in all.
            string burner = Burner(1000);
            string list = Machine.Folder("burn.xml");
            // Built without a content handler; the delegates below replace the UI callbacks.
            RmcHandler2 rmcH = new RmcHandler2(mainForm.m_BRCCHandler);
            int discs = 0;
            bool ended = false;
            rmcH.NotifyEndSplitFunc = n => discs = n;
            rmcH.BurnIsoProgressFunc = p => { };
            rmcH.EndMediaCreationFunc = () => ended = true;
            rmcH.Register();

            // Writes the burn list of the folder's files to list.
            Assert.True(rmcH.createXML4Burn(folder, list));
            // The disc count arrives through NotifyEndSplitFunc, so the test waits for it before
            // burning.
            rmcH.getMediaCountFromXml(list);
            Pump(() => discs > 0);
            rmcH.burnFromXMLEx(list);
            Pump(() => ended);

            Assert.Equal(5, discs);
            string[] burned = Enumerable.Range(1, 5).Select(i => Path.Combine(burner, "discs", i.ToString())).ToArray();
            Assert.Equal(new[] { "a.bin" }, Directory.GetFiles(burned[0]).Select(Path.GetFileName));
            // Disc 2 holds b.bin and the first piece of c.bin, which fills its remaining 400
            // bytes.
            Assert.Equal(new[] { "b.bin", "c.bin.001" }, Directory.GetFiles(burned[1]).Select(Path.GetFileName).OrderBy(f => f));
            // Joining the five discs in order gives back the folder's three files.
            Assert.Equal(Content(folder), Content(burned));
        }
    }
}
