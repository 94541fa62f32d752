/*
 * Builds a list of tiles in flowBackups, each a DisplayerN that navigates or launches something
 * when clicked. InitForm clears the list, adds the archive tile only when the archive feature is
 * available, and always adds the download tile after it. With UseNewAdr the archive tile navigates
 * to APDR001. Otherwise it starts an external program, disables the menu and navigation bar, and
 * runs a background worker that repeatedly runs taskkill against windows titled Found New
 * Hardware. A 10-second timer then calls HideApp, waits for that program to exit, stops the worker
 * and restores the UI.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Diagnostics;

using STUICore;
using ValtaDor;
using DataSafeResources;
using DataSafe.Net.BusinessClasses.Misc;

using System.ServiceProcess;

namespace DataSafe.Net.Flow
{
    [ToolboxItem(false)]
    public class REST003 : DynamicForm
    {
        public bool IsDsoInstalled = false;
        private DisplayerN _myDelldwnDisp;
        /// <summary>
        /// Process started for the archive program. timerHide_Tick waits on it, so it must be set
        /// before the timer fires.
        /// </summary>
        private Process p;
        private Process _killProcess;
        private Timer _timerHide;
        /// <summary>
        /// True from a successful launch until timerHide_Tick finishes. GrcAppDriveClicked returns
        /// early while it is set, so a second click does not start another copy.
        /// </summary>
        private bool _grcAppLaunched;
        /// <summary>
        /// Worker that runs the taskkill loop; it is cancelled in timerHide_Tick.
        /// </summary>
        private System.ComponentModel.BackgroundWorker _bgKillWindow;

        private System.ComponentModel.IContainer components = null;
        private sftButtonBar flowLayoutPanel4;
        private sftButton btnCancel;
        private sftButton btnNext;
        private sftButton btnBack;
        private FlowLayoutPanel flowBackups;
        private FlowLayoutPanel flowLayoutPanel1;
        private sftLabel lblTitle;
        private TableLayoutPanel tlpGeneral;

        public REST003()
        {
            InitializeComponent();
        }

        public override void InitForm()
        {
            // Clearing first makes each InitForm call rebuild the tiles from scratch. The archive
            // tile is added before the download tile, so it appears above it.
            ChangeLabel();
            flowBackups.Controls.Clear();
            InitGrcDisplayer();
            InitMyTorritixDwnDisplayer();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            GotoCancel();
        }
        private void ChangeLabel()
        {
            this.lblTitle.Text = m_LabelTool.getLabel("IDS_FR_007");
            this.btnCancel.Text = m_LabelTool.getCommonLabel("IDS_DS_029");
            this.btnNext.Text = m_LabelTool.getCommonLabel("IDS_DS_039");
            this.btnBack.Text = m_LabelTool.getCommonLabel("IDS_DS_025");
            this.btnCancel.Text = m_LabelTool.getCommonLabel("IDS_DS_029");
        }

        /// <summary>
        /// Sets zero left and right margins with 3 pixels above and below. The zero side margins
        /// feed the width formula in FFB000_Layout.
        /// </summary>
        private void TableAddControl(Control Control)
        {
            Control.Margin = new Padding(0,3,0,3);          
            renameControlHelper.changeNameControl(Control, Control);
            flowBackups.Controls.Add(Control);
        }
        private void InitGrcDisplayer()
        {               
            //If GRC(Legacy Solution) or AdrArchivingInfos (New DataSafe Archive Management)  are available, means user can show the displayer of data safe archive management.
            AdrArchivingInfos adrArchivingInfos = AdrArchiveCountManagement.GetAdrArchivingInfos();            
            // The tile appears when either check passes. For example, with no GRC but one
            // FullDeletionDate entry, the tile is still shown.
            if (GRCHandler.IsGRCAvailable() || adrArchivingInfos.FullDeletionDate.Count > 0)
            {
                var strMessage = this.m_LabelTool.getLabel("IDS_ADRLGG_019");
                var disp = new DisplayerN();
                if (GRCConfigManagement.IsAppRestoreAvailable)
                {
                    disp.Title = this.m_LabelTool.getLabel("IDS_RMC_141");
                }
                else
                {
                    disp.Title = this.m_LabelTool.getLabel("IDS_RMC_105");
                }

                disp.Icon = Resources.GetImage(ResourceIDs.DataSafeArchiveLogo_small);
                disp.Name = "GRC_APPDRIVE";
                // When GetApdrNumber() is 0 or less, the tile is kept but shown disabled with the
                // IDS_ADRLGG_019 message instead of being removed.
                if (GRCConfigManagement.GetApdrNumber() > 0)
                {
                    disp.Message = String.Empty;
                    disp.Enabled = true;
                }
                else
                {
                    disp.Message = strMessage;
                    disp.Enabled = false;
                }
                TableAddControl(disp);
                disp.ClickBoxFunction += new roundContainer.ClickBoxFunction(this.GrcAppDriveClicked);
            }
        }
        private void InitMyTorritixDwnDisplayer()
        {
            _myDelldwnDisp = new DisplayerN();
            _myDelldwnDisp.Title = m_LabelTool.getCommonLabel("IDS_MDD_TITLE");            
            _myDelldwnDisp.Message = String.Empty;
            _myDelldwnDisp.Icon = Resources.GetImage(ResourceIDs.TorritixDwnIcon);
            _myDelldwnDisp.Name = "MY_TORRITIX_DWN";
            _myDelldwnDisp.ClickBoxFunction += new roundContainer.ClickBoxFunction(this.MyTorritixDwnClicked);
            TableAddControl(_myDelldwnDisp);
        }

        /// <summary>
        /// Collapses every expanded DisplayerBase in flowBackups except the one passed in, so
        /// afterwards only the given displayer can remain expanded. Controls that are not a
        /// DisplayerBase are skipped.
        /// </summary>
        private void expandDisplayer(DisplayerBase displayer)
        {
            foreach (Control c in TableControls)
            {
                if (c is DisplayerBase)
                {
                    DisplayerBase displayerBase = (DisplayerBase) c;
                    if (displayerBase != displayer)
                    {
                        if (displayerBase.IsExpanded)
                            displayerBase.Collapse();
                    }
                }
            }
        }

        private void UpgradeClickBoxFunc(object sender, EventArgs e)
        {
            Goto("UPGR001");
        }

        /// <summary>
        /// Returns flowBackups.Controls, the same collection that TableAddControl adds tiles to.
        /// </summary>
        private Control.ControlCollection TableControls
        {
            get
            {
                return flowBackups.Controls;
            }
        }

        private void MyTorritixDwnClicked(object sender, EventArgs e)
        {
            Goto("MY_TORRITIX_DWN");
        }
        private void GrcAppDriveClicked(object sender, EventArgs e)
        {
            // UseNewAdr selects the in-app page; the launch path below runs only when it is false.
            if (m_FlowManager.m_HostForm.Configuration.UseNewAdr)
            {
                Goto("APDR001");
            }
            else
            {
                // Ignores clicks while a previously launched program is still being tracked.
                if (_grcAppLaunched)
                    return;
                string grcPath = PathHelper.GetInstallationPath();
                grcPath = Path.Combine(grcPath, m_FlowManager.m_HostForm.Configuration.GRCPath);

                // If Process.Start throws, the catch restores the menu, navigation bar and cursor
                // and leaves _grcAppLaunched false, so the user can click again.
                try
                {
                    this.EnableDisabledMenu(false);
                    this.EnableDisabledNavBar(false);
                    m_FlowManager.m_HostForm.Cursor = Cursors.WaitCursor;
                    _timerHide = new Timer();
                    _timerHide.Tick += timerHide_Tick;
                    // 10000 ms means the timer fires 10 seconds after the launch.
                    _timerHide.Interval = 10000;
                    UILoger.Log(String.Format("About to log {0} Param {1}",grcPath,m_FlowManager.m_HostForm.Configuration.GRCArg));
                    p = new Process();
                    var strStartInfo = new ProcessStartInfo(grcPath);
                    strStartInfo.Arguments = m_FlowManager.m_HostForm.Configuration.GRCArg;
                    p.StartInfo = strStartInfo;
                    p.Start();
                    _grcAppLaunched = true;
                    _timerHide.Start();
                    _bgKillWindow = new System.ComponentModel.BackgroundWorker();
                    _bgKillWindow.DoWork += new System.ComponentModel.DoWorkEventHandler(BgKillWindowDoWork);
                    _bgKillWindow.WorkerSupportsCancellation = true;
                    _bgKillWindow.RunWorkerAsync();
                }
                catch (Exception ex)
                {
                    UILoger.Log(String.Format("Error occurred: {0}",ex.Message));
                    this.EnableDisabledMenu(true);
                    this.EnableDisabledNavBar(true);
                    m_FlowManager.m_HostForm.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// About every 500 ms, runs taskkill with a window-title filter until the worker is
        /// cancelled. An InvalidOperationException or Win32Exception, for example when taskkill.exe
        /// cannot be started, is logged and ends the loop for good.
        /// </summary>
        private void BgKillWindowDoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                var worker = sender as System.ComponentModel.BackgroundWorker;
                System.Diagnostics.Debug.WriteLine("Thread Started");
                while (worker != null && !worker.CancellationPending)
                {
                    System.Diagnostics.Debug.WriteLine("Looping Thread");
                    _killProcess = new Process();
                    var strStartInfo = new ProcessStartInfo("taskkill.exe");
                    strStartInfo.Arguments = @"/FI ""WINDOWTITLE eq Found New Hardware""";
                    _killProcess.StartInfo = strStartInfo;
                    // WindowStyle is set after StartInfo is assigned, and it still takes effect
                    // because both refer to the same ProcessStartInfo object. Hidden keeps a
                    // console window from appearing on each round.
                    strStartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                    _killProcess.Start();
                    System.Threading.Thread.Sleep(500);
                    System.Diagnostics.Debug.WriteLine("Done Looping Thread");
                }
                System.Diagnostics.Debug.WriteLine("Thread Ended");
            }
            catch (InvalidOperationException ex)
            {
                UILoger.Log(String.Format("REST002 bgKillWindow_DoWork InvalidOperation : {0}", ex.Message));
            }
            catch (Win32Exception winE)
            {
                UILoger.Log(String.Format("REST002 bgKillWindow_DoWork Win32Exception : {0}", winE.Message));
            }
        }

        /// <summary>
        /// Fires only once because the timer is stopped first. WaitForExit blocks the UI thread
        /// until the launched program exits. Only after that are the worker cancelled, the menu,
        /// navigation bar, flag and cursor restored, and the host shown again.
        /// </summary>
        private void timerHide_Tick(System.Object sender, System.EventArgs e)
        {
            _timerHide.Stop();
            m_FlowManager.m_HostForm.HideApp(false);
            p.WaitForExit();
            _bgKillWindow.CancelAsync();
            EnableDisabledMenu(true);
            EnableDisabledNavBar(true);
            _grcAppLaunched = false;
            m_FlowManager.m_HostForm.Cursor = Cursors.Default;
            m_FlowManager.m_HostForm.ShowApp();
        }

        private void clickBoxFunc()
        {
            Goto("UPGR001");
        }

        /// <summary>
        /// Widens every tile to fill flowBackups, minus the tile's side margins, the panel padding
        /// and a scroll bar. For example, a width of 553 with zero margins and padding and a
        /// 17-pixel scroll bar gives 536.
        /// </summary>
        private void FFB000_Layout(object sender, LayoutEventArgs e)
        {
            foreach (Control c in this.flowBackups.Controls)
            {
                c.Width = this.flowBackups.Width - c.Margin.Left - c.Margin.Right -
                          this.flowBackups.Padding.Left - this.flowBackups.Padding.Right - SystemInformation.VerticalScrollBarWidth;
            }
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            GotoBack();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(REST003));
            this.flowLayoutPanel4 = new sftButtonBar();
            this.btnCancel = new sftButton();
            this.btnNext = new sftButton();
            this.btnBack = new sftButton();
            this.flowBackups = new FlowLayoutPanel();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.lblTitle = new sftLabel();
            this.tlpGeneral = new TableLayoutPanel();
            this.flowLayoutPanel4.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.tlpGeneral.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.BackColor = System.Drawing.Color.Gainsboro;
            this.flowLayoutPanel4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("flowLayoutPanel4.BackgroundImage")));
            this.flowLayoutPanel4.Controls.Add(this.btnCancel);
            this.flowLayoutPanel4.Controls.Add(this.btnNext);
            this.flowLayoutPanel4.Controls.Add(this.btnBack);
            this.flowLayoutPanel4.Dock = DockStyle.Fill;
            this.flowLayoutPanel4.FlowDirection = FlowDirection.RightToLeft;
            this.flowLayoutPanel4.Location = new System.Drawing.Point(0, 535);
            this.flowLayoutPanel4.Margin = new Padding(0);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Padding = new Padding(5);
            this.flowLayoutPanel4.Size = new System.Drawing.Size(563, 38);
            this.flowLayoutPanel4.TabIndex = 1;
            // 
            // btnCancel
            // 
            this.btnCancel.AutoSize = true;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnCancel.HelpID = null;
            this.btnCancel.Location = new System.Drawing.Point(475, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 26);
            this.btnCancel.StyleName = "syrevanButtonBar";
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.WordWrap = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnNext
            // 
            this.btnNext.AutoSize = true;
            this.btnNext.Enabled = false;
            this.btnNext.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnNext.HelpID = null;
            this.btnNext.Location = new System.Drawing.Point(394, 8);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(75, 26);
            this.btnNext.StyleName = "syrevanButtonBar";
            this.btnNext.TabIndex = 1;
            this.btnNext.Text = "Next";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.WordWrap = false;
            // 
            // btnBack
            // 
            this.btnBack.AutoSize = true;
            this.btnBack.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnBack.HelpID = null;
            this.btnBack.Location = new System.Drawing.Point(313, 8);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(75, 26);
            this.btnBack.StyleName = "syrevanButtonBar";
            this.btnBack.TabIndex = 0;
            this.btnBack.Text = "Back";
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.WordWrap = false;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // flowBackups
            // 
            this.flowBackups.BackColor = System.Drawing.Color.Transparent;
            this.flowBackups.Dock = DockStyle.Fill;
            this.flowBackups.Location = new System.Drawing.Point(10, 32);
            this.flowBackups.Margin = new Padding(10, 0, 0, 0);
            this.flowBackups.Name = "flowBackups";
            this.flowBackups.Size = new System.Drawing.Size(553, 503);
            this.flowBackups.TabIndex = 0;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.flowLayoutPanel1.Controls.Add(this.lblTitle);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(10, 3);
            this.flowLayoutPanel1.Margin = new Padding(10, 3, 10, 3);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(543, 26);
            this.flowLayoutPanel1.TabIndex = 34;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(143)))), ((int)(((byte)(180)))));
            this.lblTitle.Location = new System.Drawing.Point(3, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(220, 20);
            this.lblTitle.StyleName = "HeaderLabel";
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Select your Backup Profile";
            // 
            // tlpGeneral
            // 
            this.tlpGeneral.ColumnCount = 1;
            this.tlpGeneral.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpGeneral.Controls.Add(this.flowLayoutPanel1, 0, 0);
            this.tlpGeneral.Controls.Add(this.flowLayoutPanel4, 0, 2);
            this.tlpGeneral.Controls.Add(this.flowBackups, 0, 1);
            this.tlpGeneral.Dock = DockStyle.Fill;
            this.tlpGeneral.Location = new System.Drawing.Point(0, 0);
            this.tlpGeneral.Margin = new Padding(2);
            this.tlpGeneral.Name = "tlpGeneral";
            this.tlpGeneral.RowCount = 3;
            this.tlpGeneral.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tlpGeneral.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlpGeneral.RowStyles.Add(new RowStyle(SizeType.Absolute, 38F));
            this.tlpGeneral.Size = new System.Drawing.Size(563, 573);
            this.tlpGeneral.TabIndex = 35;
            // 
            // REST003
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScroll = false;
            this.Controls.Add(this.tlpGeneral);
            this.Margin = new Padding(4);
            this.Name = "REST003";
            this.Layout += new LayoutEventHandler(this.FFB000_Layout);
            this.Controls.SetChildIndex(this.tlpGeneral, 0);
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.tlpGeneral.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

}
