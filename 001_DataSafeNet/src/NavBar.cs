/*
 * Builds the navigation strip: home and back icons, a row of breadcrumb links built from a
 * NavBarContainer, and a help button with a context menu. Clicks are passed to m_FlowManager,
 * which loads forms by id, keeps the history and owns the host form. The help menu can also run an
 * inline update check. That check starts an external updater on a BackgroundWorker, polls for a
 * result file until it appears or a timer clears a shared flag, then reports the outcome. If an
 * update is available, a second worker waits for a close marker file and then exits the
 * application.
 */
namespace DataSafe.Net
{
	using DataSafeResources;

	using STUICore;
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
    using System.IO;

	using SftBRCC;
	using Resources = DataSafeResources.Resources;

    /// <summary>
    /// The Navigation Bar is there to help the users 
    /// to know where they are in the application
    /// </summary>
    public class NavBar : DynamicForm
    {
        /// <summary>
        /// Loaded once in the constructor, mirrored there for right-to-left layouts, and shared by
        /// every separator PictureBox that SetNavLink creates.
        /// </summary>
        private System.Drawing.Image separatorImage;
        /// <summary>
        /// Modal dialog shown during the inline update check; the completion handlers hide and
        /// dispose it, which ends its ShowDialog call.
        /// </summary>
        private UpdateCheckingBox ucb;
        /// <summary>
        /// Time limit for the update polling loop; a new timer is created on each inline check and
        /// stopped only when the check worker completes.
        /// </summary>
        private Timer timerUpdate;
        /// <summary>
        /// Set on the UI thread (true before the worker starts, false on timer tick) and read by
        /// the worker thread's polling loop.
        /// </summary>
        private bool keepLooking4UpdateFile;
        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.PictureBox lnkBack;
        public System.Windows.Forms.PictureBox lnkHome;

        /// <summary>
        /// Does not assign m_FlowManager or the icon images, which only the other constructor sets
        /// up.
        /// </summary>
        public NavBar()
        {
            // For Designer
            InitializeComponent();
        }

        /// <summary>
        /// Constructor of the NavBar control
        /// </summary>
        public NavBar(FlowManager flowManager)
        {	
            InitializeComponent();
            // InitializeComponent must run first so the picture boxes and menu item exist before
            // their images are assigned.
            m_FlowManager = flowManager;

            this.lnkHome.Image = Resources.GetImage(ResourceIDs.NavBarHome);
            this.lnkBack.Image = Resources.GetImage(ResourceIDs.NavBarBack);
            this.btnHelp.Image = Resources.GetImage(ResourceIDs.NavBarHelp);
            this.toolStripMenuItem1.Image = Resources.GetImage(ResourceIDs.HelpIcoHelp);
            this.separatorImage  = Resources.GetImage(ResourceIDs.NavBarSeparator);

            // RotateFlip mirrors each Image object in place; the home icon is left as is, and the
            // separator is flipped before any separator boxes reuse it.
            if (m_FlowManager.m_LabelTool.IsRtl() == true)
            {
                this.separatorImage.RotateFlip(System.Drawing.RotateFlipType.RotateNoneFlipX);
                this.lnkBack.Image.RotateFlip(System.Drawing.RotateFlipType.RotateNoneFlipX);
                this.btnHelp.Image.RotateFlip(System.Drawing.RotateFlipType.RotateNoneFlipX);
            }
        }

		#region control overridden
		/// <summary>
		/// Raises the <see cref="Control.CreateControl"/> event.
		/// </summary>
		protected override void OnCreateControl()
		{	
			// Runs when the control is created, for either constructor, so the background image
			// does not depend on m_FlowManager.
			base.OnCreateControl();
            this.BackgroundImage = Resources.GetImage(ResourceIDs.NavBarBorder);

            // Context-help requests from the help button are forwarded with their event args to
            // m_FlowManager.ContextHelp.
            this.btnHelp.ContextHelp +=new ValtaDor.ContextHelpEventHandler(btnHelp_ContextHelp);
		}

        void btnHelp_ContextHelp(object sender, ValtaDor.ContextHelpEventArgs e)
        {
            this.m_FlowManager.ContextHelp(e);
        }

		#endregion

		#region NavBar Linklabel methods
        /// <summary>
        /// Appends one link whose final Name is "HomeLink", since the second Name assignment
        /// overwrites the first. NavigationClick therefore treats it as a cancel. The link has no
        /// Tag, and its top margin is 3 and its bottom margin 0.
        /// </summary>
        public void AddNavLink()
        {	
            ValtaDor.sftLinkLabel  LinkLabel = new ValtaDor.sftLinkLabel();
            LinkLabel.Name = "BACK010";
            LinkLabel.Text = m_FlowManager.m_LabelTool.getCommonLabel("IDS_DS_011");
            // Attributs
            LinkLabel.Name = "HomeLink";
            LinkLabel.AutoSize = true;
            LinkLabel.Anchor = AnchorStyles.Left;
            LinkLabel.Margin = new System.Windows.Forms.Padding(LinkLabel.Margin.Left, 3, LinkLabel.Margin.Right, 0);
            LinkLabel.Padding = new System.Windows.Forms.Padding(LinkLabel.Padding.Left, 0, LinkLabel.Padding.Right, 0);

            LinkLabel.Click += new EventHandler(this.NavigationClick);
            flowNavigation.Controls.Add(LinkLabel);
        }

        /// <summary>
        /// Rebuilds the whole breadcrumb. For elements A, B, C the panel ends up holding [extensor,
        /// A, separator, B, separator, C], six controls. With no elements, only the extensor
        /// remains and the last-element index is never read.
        /// </summary>
        public void SetNavLink(NavBarContainer content)
        {
            flowNavigation.Controls.Clear();

            // A zero-width panel as tall as flowNavigation makes the flow row that tall, so the
            // Left-anchored links and separators are centred vertically in it.
            Panel extensor = new Panel();
            extensor.Size = new Size(0, flowNavigation.Height);
            extensor.Margin = new Padding(0);
            extensor.Padding = new Padding(0);
            extensor.Anchor = AnchorStyles.Left;
            flowNavigation.Controls.Add(extensor);

            int count = content.NavElements.Count;

            // Each link's Name and Tag both hold the element's FormToLoad id; NavigationClick
            // later reads the Tag to load that form.
            foreach (NavBarElement elem in content.NavElements)
            {
                ValtaDor.sftLinkLabel LinkLabel = new ValtaDor.sftLinkLabel();
                LinkLabel.Name = elem.FormToLoad;
                LinkLabel.Tag = elem.FormToLoad;
                LinkLabel.Text = elem.Label;

                LinkLabel.Enabled = elem.LinkEnabled;

                LinkLabel.AutoSize = true;
                LinkLabel.Anchor = AnchorStyles.Left;

                LinkLabel.Click += new EventHandler(this.NavigationClick);
                flowNavigation.Controls.Add(LinkLabel);

                // Adds a separator after each element except the one at index count-1, so no
                // trailing separator is drawn.
                if (elem != content.NavElements[count - 1])
                {
                    PictureBox Separator = new PictureBox();
                    Separator.Image = this.separatorImage;
                    Separator.SizeMode = PictureBoxSizeMode.AutoSize;
                    Separator.Anchor = AnchorStyles.Left;
                    flowNavigation.Controls.Add(Separator);
                }
            }
        }

        /// <summary>
        /// SFTLinkLabel LinkClick Event Handler
        /// </summary>
        public void NavigationClick(object sender, System.EventArgs e)
        {	
            // The sender must be an sftLinkLabel. The "HomeLink" name routes to GotoCancel, and
            // any other link loads the form named by its Tag.
            ValtaDor.sftLinkLabel link = sender as ValtaDor.sftLinkLabel;

            if (link.Name == "HomeLink")
            {
                GotoCancel();
            }
            else
            {
                m_FlowManager.GetDynamicForm(link.Tag.ToString());

            }
        }

		#endregion

		/// <summary>
		/// Each call appends one more "HomeLink" link through AddNavLink.
		/// </summary>
		private void lnkNext_Click(object sender, System.EventArgs e)
		{	
				AddNavLink();
		}

		private void lnlBack_Click(object sender, System.EventArgs e)
		{
			GotoBack();
		}

		private void lnkHome_Click(object sender, System.EventArgs e)
		{	
            // Casts the content handler's "RecoveryPartition" entry. The home screen needs that
            // partition to be available and the backup's recovery environment to be correct.
            STUICore.RecoveryPartition recpart = (STUICore.RecoveryPartition)this.m_FlowManager.m_ContentHandler.Find("RecoveryPartition");
            bool homescreenArg = recpart.IsAvailable && this.m_FlowManager.m_ContentHandler.SystemBackup.RecoveryEnvironnementCorrect;

            // The forced home screen is used only when configured, when the boot marker file is
            // absent from the working directory, and when homescreenArg holds; otherwise the click
            // cancels.
            if (this.m_FlowManager.m_HostForm.Configuration.ForceRMCHomeScreen && !File.Exists("Dellcd.boot") && homescreenArg)
            {
                this.m_FlowManager.m_HostForm.IsProcessRunning = false;

                // The current form is hidden and removed from pnlMain before the history is
                // cleared. The history is then seeded with HOME000, so it holds only the home
                // screen before that screen loads.
                this.m_FlowManager.m_DynamicForm.Hide();
                this.m_FlowManager.m_HostForm.pnlMain.Controls.Remove(this.m_FlowManager.m_DynamicForm);
                this.m_FlowManager.m_HistoryHandler.RemoveAll();
                this.m_FlowManager.m_HistoryHandler.AddNext("HOME000");
                this.m_FlowManager.GetDynamicForm("HOME000");

            }
            else
            {
                this.GotoCancel();
            }

            // Trims the bar to its first two controls in either branch. For example, [extensor, A,
            // separator, B] becomes [extensor, A].
            while(this.flowNavigation.Controls.Count > 2)
            {	
                this.flowNavigation.Controls.RemoveAt(this.flowNavigation.Controls.Count-1);
            }
		}

        private void btnHelp_Click(object sender, System.EventArgs e)
        {
            // Menu texts are fetched from the label tool each time the menu opens. The update item
            // and its separator are visible only when CheckUpdateHelp is configured. The menu then
            // opens at the help button's top-left corner.
            this.toolStripMenuItem1.Text = this.m_FlowManager.m_LabelTool.getCommonLabel("IDS_DS_088");
            this.HelpModeToolStripMenuItem.Text = this.m_FlowManager.m_LabelTool.getCommonLabel("IDS_DS_076");
            this.AboutToolStripMenuItem.Text = this.m_FlowManager.m_LabelTool.getCommonLabel("IDS_DS_077");
            this.UpdateToolStripMenuItem.Text = this.m_FlowManager.m_LabelTool.getCommonLabel("IDS_DS_098");
            this.ADRLogToolStripMenuItem.Text = this.m_FlowManager.m_LabelTool.getCommonLabel("IDS_DS_103");
            bool state = this.m_FlowManager.m_HostForm.Configuration.CheckUpdateHelp;
            UpdateToolStripMenuItem.Visible = state;
            CheckUpdateHelpToolStripSeparator.Visible = state;
            this.contextHelpButton.Show(this.btnHelp, new Point(0, 0));
        }

        private void HelpModeToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Help mode is activated against the host form.
            this.btnHelp.ActivateHelpMode(this.m_FlowManager.m_HostForm);
        }

        private void AboutToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // The About dialog is shown modally, owned by the parent form.
            About abDlg = new About(this.m_FlowManager.m_LabelTool, this.m_FlowManager.m_BRCCHandler);
            abDlg.ShowDialog(this.ParentForm);
        }

        /// <summary>
        /// Returns true if the forms needs to display the scroll panel
        /// in order to display its content
        /// </summary>
        public override bool ShowScrollPanel
        {
            get
            {
                // Always false, so the navigation strip never requests a scroll panel.
                return false;
            }
        }

        private void toolStripMenuItem1_Click(object sender, System.EventArgs e)
        {
            // Help opens with a locale derived from the BRCC handler and label tool, for the
            // current dynamic form.
            Helper.LaunchDataSafeHelp(STUICore.Helper.getLggLocale(this.m_FlowManager.m_BRCCHandler, this.m_FlowManager.m_LabelTool), this.m_FlowManager.m_DynamicForm);
        }

        /// <summary>
        /// Sets six states in each branch. Disabling flowNavigation also disables every breadcrumb
        /// link inside it.
        /// </summary>
        public void EnableDisable(bool enab)
        {
            if (enab)
            {
                this.lnkHome.Enabled = true;
                this.lnkBack.Enabled = true;
                this.btnHelp.Enabled = true;
                this.flowNavigation.Enabled = true;
                this.UpdateToolStripMenuItem.Enabled = true;  // Enable/Disable update menu item
                this.ADRLogToolStripMenuItem.Enabled = true; // IDS_ADRID103, 'View Log'
            }
            else
            {
                this.flowNavigation.Enabled = false;
                this.lnkHome.Enabled = false;
                this.lnkBack.Enabled = false;
                this.UpdateToolStripMenuItem.Enabled = false;  // Enable/Disable update menu item
                this.ADRLogToolStripMenuItem.Enabled = false; // IDS_ADRID103, 'View Log'
                this.btnHelp.Enabled = true;  // we remain helpbutton enable, because we need to see the update menu item.
            }
        }

        /// <summary>
        /// With ShowUpdateWindow set, the check is delegated to the UPD001 form. Otherwise the
        /// timer, the flag, the worker and the modal dialog are started in that order. ShowDialog
        /// blocks here, but its message loop still runs the timer tick and the worker's completion
        /// handler. CheckUpdateHelpTimeout is in milliseconds and must be at least 1 for
        /// Timer.Interval.
        /// </summary>
        private void UpdateToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            if (this.m_FlowManager.m_HostForm.Configuration.ShowUpdateWindow == true)
            {
                m_FlowManager.GotoNext("UPD001");
            }
            else
            {
                timerUpdate = new Timer();
                this.timerUpdate.Interval = this.m_FlowManager.m_HostForm.Configuration.CheckUpdateHelpTimeout;
                this.timerUpdate.Tick += new EventHandler(this.timerUpdate_Tick);
                this.timerUpdate.Start();
                this.keepLooking4UpdateFile = true;

                BackgroundWorker bgw = new BackgroundWorker();
                bgw.DoWork += new DoWorkEventHandler(this.bgwUpdateChecking_DoWork);
                bgw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bgwUpdateChecking_RunWorkerCompleted);
                bgw.RunWorkerAsync();

                ucb = new UpdateCheckingBox(this.m_FlowManager.m_LabelTool);
                ucb.ShowDialog(this.m_FlowManager.m_HostForm);
            }
        }

        /// <summary>
        /// Only clears the flag; the worker notices it at its next 500 ms poll.
        /// </summary>
        private void timerUpdate_Tick(object sender, System.EventArgs e)
        {
            this.keepLooking4UpdateFile = false;
        }

        private void bgwUpdateChecking_DoWork(object sender, DoWorkEventArgs e)
        {
            // Deletes any old result file so a stale file cannot end the wait at once. It then
            // creates the dlstatuson.xml marker and starts DSupdate.exe with /ForceUpdate; paths
            // are relative to the working directory.
            UpdateInfoManagement.deleteUpdateCheckingFile();

            System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo();
            startInfo.Arguments   = "/ForceUpdate";
            startInfo.FileName    = "Components\\DSupdate\\DSupdate.exe";

            try
            {
                File.Create("Components\\DSupdate\\dlstatuson.xml");
                UILoger.Log(String.Format("About to launch {0} {1}", startInfo.FileName, startInfo.Arguments));
                System.Diagnostics.Process.Start(startInfo);
            }
            catch (Exception ex)
            {
                // A failed launch is only logged; polling still continues until the timer clears
                // the flag.
                UILoger.Log(String.Format("Failed to launch {0}. Message: {1}", startInfo.FileName, ex.Message));
            }

            // Polls every 500 ms. For example, a 30000 ms timeout allows about 60 polls before the
            // flag stops the loop.
            while (this.keepLooking4UpdateFile && UpdateInfoManagement.updateCheckingFileExists() == false)
            {
                System.Threading.Thread.Sleep(500);
            }

            UILoger.Log(UpdateInfoManagement.updateCheckingFileExists() ? "Update info File found" : "Update info File not Found");
            // Whatever getUpdateInfo returns becomes e.Result for the completion handler on the UI
            // thread.
            e.Result = UpdateInfoManagement.getUpdateInfo();
        }
        private void bgwUpdateChecking_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Stopping the timer here ends its repeated ticks, which otherwise continue after the
            // flag is cleared.
            if (this.timerUpdate != null)
            {
                this.timerUpdate.Stop();
            }

            if (e.Result != null)
            {
                UpdateInfo ui = (UpdateInfo)e.Result;

                // The checking dialog stays open when an update is available; the download
                // handlers close it later or exit the app.
                if (this.ucb != null && ui.Code != UpdateCode.UPDATE_AVAILABLE)
                {
                    this.ucb.Hide();
                    this.ucb.Dispose();
                }

                UpdateCode retcode = ((UpdateInfo)e.Result).Code;
                UILoger.Log("UpdateCode: " + retcode);
                // "Not available" shows an information box, and "available" starts the download
                // wait. A server error shows a warning, and any other code shows the generic
                // IDS_DS_101 warning.
                switch (retcode)
                {
                    case UpdateCode.UPDATE_NOT_AVAILABLE:
                        MessageBox.Show(this.m_FlowManager.m_LabelTool.getCommonLabel("IDS_DS_099"), this.m_FlowManager.m_LabelTool.getCommonLabel("IDS_DS_053"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;
                    case UpdateCode.UPDATE_AVAILABLE:
                        BackgroundWorker bgw = new BackgroundWorker();
                        bgw.DoWork += new DoWorkEventHandler(this.bgwUpdateDownloaded_DoWork);
                        bgw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bgwUpdateDownloaded_RunWorkerCompleted);
                        bgw.RunWorkerAsync();
                        break;
                    case UpdateCode.UPDATE_CHECKING_SERVER_ERROR:
                        MessageBox.Show(this.m_FlowManager.m_LabelTool.getCommonLabel("IDS_DS_102"), this.m_FlowManager.m_LabelTool.getCommonLabel("IDS_DS_053"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        break;
                    default:
                        MessageBox.Show(this.m_FlowManager.m_LabelTool.getCommonLabel("IDS_DS_101"), this.m_FlowManager.m_LabelTool.getCommonLabel("IDS_DS_053"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        break;
                }
            }
        }

        /// <summary>
        /// i counts elapsed milliseconds in steps of 1000, so the loop stops after at most 120
        /// one-second sleeps, about 120 s, or earlier if dsclose.xml appears.
        /// </summary>
        private void bgwUpdateDownloaded_DoWork(object sender, DoWorkEventArgs e)
        {
            int i = 0;
            while (!File.Exists("Components\\DSupdate\\dsclose.xml") && i < 120000)
            {
                System.Threading.Thread.Sleep(1000);
                i += 1000;
            }
        }

        private void bgwUpdateDownloaded_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The file is checked again here rather than read from a worker result. If it is
            // present, the application exits through RealExitApp.
            if(File.Exists("Components\\DSupdate\\dsclose.xml"))
            {
                this.m_FlowManager.m_HostForm.RealExitApp();
            }
            else
            {
                // On timeout, the still-open checking dialog is closed before the warning is
                // shown.
                if (this.ucb != null)
                {
                    this.ucb.Hide();
                    this.ucb.Dispose();
                }
                MessageBox.Show(this.m_FlowManager.m_LabelTool.getCommonLabel("IDS_DS_101"), this.m_FlowManager.m_LabelTool.getCommonLabel("IDS_DS_053"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void ADRLogToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the ADRListActivity form through the flow manager.
            m_FlowManager.GotoNext("ADRListActivity");
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns the context menu, which was created with that container, so
            // disposing it releases the menu too.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// The table puts home in column 0 and back in column 1, this panel in column 2 stretched
        /// to 100 %, and help in column 3.
        /// </summary>
        public FlowLayoutPanel flowNavigation;
        private TableLayoutPanel tbl;
        private ValtaDor.sftHelpButton btnHelp;
        private ContextMenuStrip contextHelpButton;
        private ToolStripMenuItem AboutToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator CheckUpdateHelpToolStripSeparator;
        private ToolStripMenuItem UpdateToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem ADRLogToolStripMenuItem;
        private ToolStripMenuItem HelpModeToolStripMenuItem;

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NavBar));
            this.flowNavigation = new System.Windows.Forms.FlowLayoutPanel();
            this.tbl = new System.Windows.Forms.TableLayoutPanel();
            this.lnkHome = new System.Windows.Forms.PictureBox();
            this.lnkBack = new System.Windows.Forms.PictureBox();
            this.btnHelp = new ValtaDor.sftHelpButton();
            this.contextHelpButton = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.HelpModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.ADRLogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CheckUpdateHelpToolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.UpdateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.AboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tbl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lnkHome)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lnkBack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnHelp)).BeginInit();
            this.contextHelpButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowNavigation
            // 
            this.flowNavigation.BackColor = System.Drawing.Color.White;
            this.flowNavigation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.flowNavigation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowNavigation.Location = new System.Drawing.Point(47, 3);
            this.flowNavigation.Name = "flowNavigation";
            this.flowNavigation.Size = new System.Drawing.Size(720, 643);
            this.flowNavigation.TabIndex = 2;
            // 
            // tbl
            // 
            this.tbl.BackColor = System.Drawing.Color.Transparent;
            this.tbl.ColumnCount = 4;
            this.tbl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tbl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tbl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tbl.Controls.Add(this.lnkHome, 0, 0);
            this.tbl.Controls.Add(this.flowNavigation, 2, 0);
            this.tbl.Controls.Add(this.lnkBack, 1, 0);
            this.tbl.Controls.Add(this.btnHelp, 3, 0);
            this.tbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbl.Location = new System.Drawing.Point(0, 0);
            this.tbl.Name = "tbl";
            this.tbl.RowCount = 1;
            this.tbl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tbl.Size = new System.Drawing.Size(792, 649);
            this.tbl.TabIndex = 5;
            // 
            // lnkHome
            // 
            this.lnkHome.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lnkHome.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkHome.Location = new System.Drawing.Point(3, 316);
            this.lnkHome.Name = "lnkHome";
            this.lnkHome.Size = new System.Drawing.Size(16, 16);
            this.lnkHome.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.lnkHome.TabIndex = 0;
            this.lnkHome.TabStop = false;
            this.lnkHome.Click += new System.EventHandler(this.lnkHome_Click);
            // 
            // lnkBack
            // 
            this.lnkBack.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lnkBack.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkBack.Location = new System.Drawing.Point(25, 316);
            this.lnkBack.Name = "lnkBack";
            this.lnkBack.Size = new System.Drawing.Size(16, 16);
            this.lnkBack.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.lnkBack.TabIndex = 0;
            this.lnkBack.TabStop = false;
            this.lnkBack.Click += new System.EventHandler(this.lnlBack_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.ActionOnClick = false;
            this.btnHelp.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnHelp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHelp.Location = new System.Drawing.Point(773, 316);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(16, 16);
            this.btnHelp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnHelp.TabIndex = 0;
            this.btnHelp.TabStop = false;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // contextHelpButton
            // 
            this.contextHelpButton.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.HelpModeToolStripMenuItem,
            this.toolStripSeparator2,
            this.ADRLogToolStripMenuItem,
            this.CheckUpdateHelpToolStripSeparator,
            this.UpdateToolStripMenuItem,
            this.toolStripSeparator1,
            this.AboutToolStripMenuItem});
            this.contextHelpButton.Name = "contextHelpButton";
            this.contextHelpButton.Size = new System.Drawing.Size(153, 154);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem1.Image")));
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.ShortcutKeyDisplayString = "";
            this.toolStripMenuItem1.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.toolStripMenuItem1.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItem1.Text = "IDS_DS_088";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // HelpModeToolStripMenuItem
            // 
            this.HelpModeToolStripMenuItem.Name = "HelpModeToolStripMenuItem";
            this.HelpModeToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.HelpModeToolStripMenuItem.Text = "IDS_DS_076";
            this.HelpModeToolStripMenuItem.Click += new System.EventHandler(this.HelpModeToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(149, 6);
            // 
            // ADRLogToolStripMenuItem
            // 
            this.ADRLogToolStripMenuItem.Name = "ADRLogToolStripMenuItem";
            this.ADRLogToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.ADRLogToolStripMenuItem.Text = "IDS_DS_103";
            this.ADRLogToolStripMenuItem.Click += new System.EventHandler(this.ADRLogToolStripMenuItem_Click);
            // 
            // CheckUpdateHelpToolStripSeparator
            // 
            this.CheckUpdateHelpToolStripSeparator.Name = "CheckUpdateHelpToolStripSeparator";
            this.CheckUpdateHelpToolStripSeparator.Size = new System.Drawing.Size(149, 6);
            // 
            // UpdateToolStripMenuItem
            // 
            this.UpdateToolStripMenuItem.Name = "UpdateToolStripMenuItem";
            this.UpdateToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.UpdateToolStripMenuItem.Text = "IDS_DS_089";
            this.UpdateToolStripMenuItem.Click += new System.EventHandler(this.UpdateToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(149, 6);
            // 
            // AboutToolStripMenuItem
            // 
            this.AboutToolStripMenuItem.Name = "AboutToolStripMenuItem";
            this.AboutToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.AboutToolStripMenuItem.Text = "IDS_DS_077";
            this.AboutToolStripMenuItem.Click += new System.EventHandler(this.AboutToolStripMenuItem_Click);
            // 
            // NavBar
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tbl);
            this.Name = "NavBar";
            this.Size = new System.Drawing.Size(792, 649);
            this.Controls.SetChildIndex(this.tbl, 0);
            this.tbl.ResumeLayout(false);
            this.tbl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lnkHome)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lnkBack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnHelp)).EndInit();
            this.contextHelpButton.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
    }
}
