/*
 * Shows the update settings page, where the user picks automatic update checks and can start a
 * manual check. InitForm loads the saved choice into the check box with its handler detached, and
 * turning the box on requires accepting the EULA. Check Now starts a timeout timer, a worker that
 * launches the external updater and polls for its info file, and a modal box. When the worker
 * completes, the result code either shows a message or starts a second worker that waits for the
 * updater's close marker before the program exits. The timer tick clears the shared flag that ends
 * the polling.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using STUICore;
using ValtaDor;
using DataSafe.Net.Flow.Misc;
using Timer = System.Windows.Forms.Timer;

namespace DataSafe.Net.Flow
{
	/// <summary>
	/// UPD0001 Flow
	/// This is for software/EULA updates
	/// </summary>
	public class UPD001 : DynamicForm
	{
		#region Private Members
		/// <summary>
		/// Modal box shown during a manual check; the completion handlers hide it while ShowDialog
		/// is still blocking in BtnCheckNowClick.
		/// </summary>
		private UpdateCheckingBox _ucb;
        /// <summary>
        /// Limits how long the worker polls; its tick only clears _keepLooking4UpdateFile.
        /// </summary>
        private Timer _timerUpdate;
        /// <summary>
        /// Shared across threads: written on the UI thread by the click and the timer tick, read by
        /// the worker's polling loop.
        /// </summary>
        private bool  _keepLooking4UpdateFile = false;

        private IContainer components;
        private sftButtonBar paneBtn;
        private sftButton btnCancel;
        private sftButton btnApply;
        private FlowLayoutPanel paneTitle;
        private sftLabel lblTitle;
        private FlowLayoutPanel paneMain;
        private sftLabel lblDescription;
        private TableLayoutPanel tlpGeneralRMC001;
        private sftCheckBox chkAutoCheck;
        private sftLabel lblUpdateInfo;
        private sftButton btnCheckNow;
		#endregion

		#region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
		public UPD001()
		{
			InitializeComponent();			
        }
		#endregion
		
		#region Public Function
        /// <summary>
        /// Init form
        /// </summary>
        public override void InitForm()
        {
            // Texts are set before the nav bar is built.
            ChangeLabel();
            NavBarContainer nbarContainer = new NavBarContainer(m_FlowManager);
            nbarContainer.AddElement(new NavBarElement(m_LabelTool.getCommonLabel("IDS_DS_098"), "UPD001", false));
            RenderNavBar(nbarContainer);

            // Detached so that loading the stored value does not run the handler and open the EULA
            // dialog; it is attached again below.
            chkAutoCheck.CheckedChanged -= ChkAutoCheckCheckedChanged;
            // The stored auto-update value wins; failing that, the EULA value is used; if neither
            // exists, the box keeps its default state.
            if (Helper.DslAutoUpdateExist())
            {
                chkAutoCheck.Checked = Helper.GetDslAutoUpdate();
            }
            else if (Helper.EulaUpdateValueExist())
            {
                chkAutoCheck.Checked = Helper.GetEulaUpdateValue();
            }
            chkAutoCheck.CheckedChanged += ChkAutoCheckCheckedChanged;
        }

        public void ChangeLabel()
        {
            SchedulerConfiguration config = SchedulerConfigManagement.GetConfiguration();
            string labNextUpdateCheck = "";
            // With an unset timestamp (DateTime.MinValue) or the marker day, labNextUpdateCheck
            // stays empty, so the info label may be blank.
            if (config.TimeStamp > DateTime.MinValue)
            {
                if (config.TimeStamp.ToString("yyyyMMdd") != "20081224") //20081224 will show on manual update startup
                {
                    string strDate = config.TimeStamp.ToShortDateString();
                    labNextUpdateCheck = string.Format(m_LabelTool.getLabel("IDS_UPDATES_NEXT_CHECK"), strDate);
                }
            }

            lblTitle.Text = m_LabelTool.getLabel("IDS_DS_098");
            lblDescription.Text = string.Format(m_LabelTool.getLabel("IDS_UPDATES_CURRENT_VERSION"), 
                EnvironmentHelper.GetSoftwareInstallerVersion());
            chkAutoCheck.Text = m_LabelTool.getLabel("IDS_UPDATES_CHECK_FOR_UPDATES");
            // If the EULA is not accepted, the EULA notice goes on the first line and the
            // next-check text on the second.
            if (!Helper.GetEulaUpdateValue())
            {
                lblUpdateInfo.Text = String.Format("{0}\r\n{1}",
                    m_LabelTool.getLabel("IDS_UPDATES_MUST_ACCEPT_EULA"), labNextUpdateCheck);
            }
            else
            {
                lblUpdateInfo.Text = labNextUpdateCheck;
            }
            btnCheckNow.Text = m_LabelTool.getLabel("IDS_UPDATES_CHECK_NOW");
            btnCancel.Text = m_LabelTool.getCommonLabel("IDS_DS_029");
            btnApply.Text = m_LabelTool.getLabel("IDS_UPDATES_APPLY");
        }
		#endregion
		
		#region Event Handler
        void ChkAutoCheckCheckedChanged(object sender, EventArgs e)
        {
            // Only turning the box on without an accepted EULA prompts. Afterwards the box mirrors
            // acceptance, so declining unchecks it. The re-raised event then fails this test, so
            // the handler does not loop.
            if (chkAutoCheck.Checked && !Helper.GetEulaUpdateValue())
            {
                using (EULA eula = new EULA())
                {
                    eula.ShowDialog();
                    chkAutoCheck.Checked = Helper.GetEulaUpdateValue();
                }
            }
        }

        private void BtnCheckNowClick(object sender, EventArgs e)
        {
            // The interval comes from the host configuration. A Windows Forms timer ticks on the
            // UI thread, which the modal box's loop keeps pumping.
            _timerUpdate = new Timer();
            _timerUpdate.Interval = m_FlowManager.m_HostForm.Configuration.CheckUpdateHelpTimeout;
            _timerUpdate.Tick += TimerUpdateTick;
            _timerUpdate.Start();

            // Set before the worker starts so its loop does not exit at once.
            _keepLooking4UpdateFile = true;
            BackgroundWorker bgw = new BackgroundWorker();
            bgw.DoWork += BgwUpdateCheckingDoWork;
            bgw.RunWorkerCompleted += BgwUpdateCheckingRunWorkerCompleted;
            bgw.RunWorkerAsync();

            _ucb = new UpdateCheckingBox(m_FlowManager.m_LabelTool);
            // Blocks until the box closes; both completion handlers run inside this modal loop.
            _ucb.ShowDialog(m_FlowManager.m_HostForm);
            // Disposed once its loop has ended: under Mono, disposing it within the loop also ended the message box shown next.
            _ucb.Dispose();
            // The exit asked within the box's loop (an update is handed over) closes the windows, but under Mono
            // the main loop goes on: the program ends here.
            if (m_FlowManager.m_HostForm.IsDisposed)
            {
                Environment.Exit(0);
            }
        }

        private void BtnCancelClick(object sender, EventArgs e)
        {
            // The check box choice is not saved here; only Apply writes it.
            m_FlowManager.GotoNext(m_FlowManager.HOME_PAGE);
        }

        private void BtnApplyClick(object sender, EventArgs e)
        {
            Helper.SetDslAutoUpdate(chkAutoCheck.Checked);
            m_FlowManager.GotoNext(m_FlowManager.HOME_PAGE);
        }

        private void BgwUpdateCheckingDoWork(object sender, DoWorkEventArgs e)
        {
            // The old info file is removed first so that the loop waits for one written by this
            // run.
            UpdateInfoManagement.deleteUpdateCheckingFile();

            const string EXE_PATH = @"Components\DSupdate\DSupdate.exe";
            const string ARGS = "/ForceUpdate";

            ProcessStartInfo psi = new ProcessStartInfo
                                       {
                                           Arguments = ARGS,
                                           FileName = EXE_PATH,
                                       };

            try
            {
                // Creates or truncates an empty marker file and releases its handle at once.
                File.Create(@"Components\DSupdate\dlstatuson.xml").Dispose();
                UILoger.Log(String.Format("About to launch {0} {1}", psi.FileName, psi.Arguments));
                Process.Start(psi);
            }
            catch (Exception ex)
            {
                // A failed launch is only logged; the loop below still waits until the file
                // appears or the timer fires.
                UILoger.Log(string.Format("Failed to launch {0}. Message: {1}", psi.FileName, ex.Message));
            }

            // We guess the update service should write an update info file after the timeout is reached at worse
            // else, we keep looking for the update info file until found.
            while(_keepLooking4UpdateFile && !UpdateInfoManagement.updateCheckingFileExists())
            {
                // Polls twice a second; for example, a 30000 ms timeout allows about 60 checks.
                Thread.Sleep(500);
            }

            UILoger.Log(UpdateInfoManagement.updateCheckingFileExists() ? "Update info File found" : "Update info File not Found");
            
            // Read whether or not the file was found; a null result makes the completion handler
            // show nothing.
            e.Result = UpdateInfoManagement.getUpdateInfo();
        }

        private void BgwUpdateCheckingRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The worker has ended, so the timeout is no longer needed.
            if(_timerUpdate != null)
            {
                _timerUpdate.Stop();
            }

            if (null != e.Result)
            {
                UpdateInfo updInfo = (UpdateInfo)e.Result;

                // For UPDATE_AVAILABLE the box stays up during the wait for the updater; other
                // codes hide it before their message box.
                if(_ucb != null && updInfo.Code != UpdateCode.UPDATE_AVAILABLE)
                {
                    _ucb.Hide();
                }

                UILoger.Log("UpdateCode: " + updInfo.Code);
                switch (updInfo.Code)
                {
                    case UpdateCode.UPDATE_NOT_AVAILABLE :   // No updates
                        MessageBox.Show(m_FlowManager.m_LabelTool.getCommonLabel("IDS_DS_099"), 
                            m_FlowManager.m_LabelTool.getCommonLabel("IDS_DS_053"), 
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        break;

                    case UpdateCode.UPDATE_AVAILABLE:    // Update found,download, unzip & launch update 
                        // A second worker waits for the updater to signal that it is closing.
                        BackgroundWorker bgw = new BackgroundWorker();
                        bgw.DoWork += BgwUpdateDownloadedDoWork;
                        bgw.RunWorkerCompleted += BgwUpdateDownloadedRunWorkerCompleted;
                        bgw.RunWorkerAsync();
                        break;

                    case UpdateCode.UPDATE_CHECKING_SERVER_ERROR:    // Failed to connect (or possible server error)
                        MessageBox.Show(m_FlowManager.m_LabelTool.getCommonLabel("IDS_DS_102"),
                            m_FlowManager.m_LabelTool.getCommonLabel("IDS_DS_053"), 
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        break;

                    default :                       // Not handled, technical problem
                        MessageBox.Show(m_FlowManager.m_LabelTool.getCommonLabel("IDS_DS_101"),
                            m_FlowManager.m_LabelTool.getCommonLabel("IDS_DS_053"), 
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        break;
                }
            }
        }

        private void BgwUpdateDownloadedDoWork(object sender, DoWorkEventArgs e)
        {
            //wait until updater closes (or max 2 minutes)
			const string EXISTING_FILE = @".\Components\DSupdate\dsclose.xml";
            // i runs from 0 to 119000 in steps of 1000, giving 120 checks one second apart, about
            // two minutes; it returns as soon as dsclose.xml exists.
            for(int i = 0; i < 120000; i+= 1000)
            {
                if (File.Exists(EXISTING_FILE)) return;
                Thread.Sleep(1000);
            }
        }

        private void BgwUpdateDownloadedRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Checked again on the UI thread: if the marker is present, the updater took over and
            // the program ends; otherwise the two-minute wait ran out.
            if(File.Exists(@".\Components\DSupdate\dsclose.xml"))
            {
                // Exit without asking
                m_FlowManager.m_HostForm.RealExitApp();
            }
            else
            {
                if(_ucb != null)
                {
                    _ucb.Hide();
                }

                // A timed-out wait gets the same message as an unhandled result code.
                MessageBox.Show(m_FlowManager.m_LabelTool.getCommonLabel("IDS_DS_101"),
                    m_FlowManager.m_LabelTool.getCommonLabel("IDS_DS_053"), 
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        void TimerUpdateTick(object sender, EventArgs e)
        {
            // The worker sees this at its next check, at most 500 ms later, and then reads
            // whatever info exists.
            _keepLooking4UpdateFile = false;
        }
		#endregion

        #region Designer
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is never assigned by InitializeComponent, so this null check is what
            // skips disposal.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a one-column table with the title in row 0, the main pane in row 1 and the button
        /// bar in row 3, while row 2 is a fixed empty 28-pixel gap; the texts set here are replaced
        /// by ChangeLabel.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(UPD001));
            paneBtn = new sftButtonBar();
            btnCancel = new sftButton();
            btnApply = new sftButton();
            paneTitle = new FlowLayoutPanel();
            lblTitle = new sftLabel();
            paneMain = new FlowLayoutPanel();
            lblDescription = new sftLabel();
            chkAutoCheck = new sftCheckBox();
            lblUpdateInfo = new sftLabel();
            btnCheckNow = new sftButton();
            tlpGeneralRMC001 = new TableLayoutPanel();
            paneBtn.SuspendLayout();
            paneTitle.SuspendLayout();
            paneMain.SuspendLayout();
            tlpGeneralRMC001.SuspendLayout();
            SuspendLayout();
            // 
            // paneBtn
            // 
            paneBtn.BackColor = Color.Gainsboro;
            paneBtn.BackgroundImage = (Image)resources.GetObject("paneBtn.BackgroundImage");
            paneBtn.Controls.Add(btnCancel);
            paneBtn.Controls.Add(btnApply);
            paneBtn.Dock = DockStyle.Fill;
            paneBtn.FlowDirection = FlowDirection.RightToLeft;
            paneBtn.Location = new Point(0, 536);
            paneBtn.Margin = new Padding(0);
            paneBtn.Name = "paneBtn";
            paneBtn.Padding = new Padding(5);
            paneBtn.Size = new Size(563, 37);
            paneBtn.TabIndex = 4;
            // 
            // btnCancel
            // 
            btnCancel.AutoSize = true;
            btnCancel.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            btnCancel.HelpID = null;
            btnCancel.Location = new Point(475, 8);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(75, 26);
            btnCancel.StyleName = "sftButtonBar";
            btnCancel.TabIndex = 2;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.WordWrap = false;
            btnCancel.Click += BtnCancelClick;
            // 
            // btnApply
            // 
            btnApply.AutoSize = true;
            btnApply.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            btnApply.HelpID = null;
            btnApply.Location = new Point(394, 8);
            btnApply.Name = "btnApply";
            btnApply.Size = new Size(75, 26);
            btnApply.StyleName = "sftButtonBar";
            btnApply.TabIndex = 1;
            btnApply.Text = "Apply";
            btnApply.UseVisualStyleBackColor = true;
            btnApply.WordWrap = false;
            btnApply.Click += BtnApplyClick;
            // 
            // paneTitle
            // 
            paneTitle.Controls.Add(lblTitle);
            paneTitle.Dock = DockStyle.Fill;
            paneTitle.FlowDirection = FlowDirection.TopDown;
            paneTitle.Location = new Point(0, 0);
            paneTitle.Margin = new Padding(0);
            paneTitle.Name = "paneTitle";
            paneTitle.Size = new Size(563, 26);
            paneTitle.TabIndex = 0;
            // 
            // lblTitle
            // 
            lblTitle.AutoSize = true;
            lblTitle.Dock = DockStyle.Fill;
            lblTitle.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblTitle.ForeColor = Color.FromArgb(32, 86, 152);
            lblTitle.Location = new Point(0, 0);
            lblTitle.Margin = new Padding(0);
            lblTitle.Name = "lblTitle";
            lblTitle.Size = new Size(209, 20);
            lblTitle.StyleName = "HeaderLabel";
            lblTitle.TabIndex = 0;
            lblTitle.Text = "Recovery Media Creation";
            // 
            // paneMain
            // 
            paneMain.AutoSize = true;
            paneMain.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            paneMain.Controls.Add(lblDescription);
            paneMain.Controls.Add(chkAutoCheck);
            paneMain.Controls.Add(lblUpdateInfo);
            paneMain.Controls.Add(btnCheckNow);
            paneMain.Location = new Point(1, 34);
            paneMain.Margin = new Padding(1, 8, 1, 1);
            paneMain.Name = "paneMain";
            paneMain.Size = new Size(549, 144);
            paneMain.TabIndex = 1;
            // 
            // lblDescription
            // 
            lblDescription.AutoSize = true;
            paneMain.SetFlowBreak(lblDescription, true);
            lblDescription.Font = new Font("Microsoft Sans Serif", 9.75F);
            lblDescription.Location = new Point(3, 0);
            lblDescription.Margin = new Padding(3, 0, 3, 16);
            lblDescription.Name = "lblDescription";
            lblDescription.Size = new Size(543, 32);
            lblDescription.TabIndex = 19;
            lblDescription.Text = "Your Recovery Media is an important tool used to Restore your computer back to a factory state if needed.\r\n\r\nPlease have blank media ready to create your Recovery Media.";
            // 
            // chkAutoCheck
            // 
            chkAutoCheck.AutoSize = true;
            paneMain.SetFlowBreak(chkAutoCheck, true);
            chkAutoCheck.Location = new Point(5, 48);
            chkAutoCheck.Margin = new Padding(5, 0, 5, 0);
            chkAutoCheck.Name = "chkAutoCheck";
            chkAutoCheck.Size = new Size(137, 17);
            chkAutoCheck.StyleName = "sftLabel";
            chkAutoCheck.TabIndex = 0;
            chkAutoCheck.Text = "Auto check for updates";
            // 
            // lblUpdateInfo
            // 
            lblUpdateInfo.AutoSize = true;
            paneMain.SetFlowBreak(lblUpdateInfo, true);
            lblUpdateInfo.Font = new Font("Microsoft Sans Serif", 9.75F);
            lblUpdateInfo.Location = new Point(3, 80);
            lblUpdateInfo.Margin = new Padding(3, 0, 3, 16);
            lblUpdateInfo.Name = "lblUpdateInfo";
            lblUpdateInfo.Size = new Size(161, 16);
            lblUpdateInfo.TabIndex = 20;
            lblUpdateInfo.Text = "You will need to accpect...";
            // 
            // btnCheckNow
            // 
            btnCheckNow.AutoSize = true;
            btnCheckNow.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            btnCheckNow.HelpID = null;
            btnCheckNow.Location = new Point(3, 115);
            btnCheckNow.Name = "btnCheckNow";
            btnCheckNow.Size = new Size(77, 26);
            btnCheckNow.StyleName = "sftButtonBar";
            btnCheckNow.TabIndex = 21;
            btnCheckNow.Text = "check Now";
            btnCheckNow.UseVisualStyleBackColor = true;
            btnCheckNow.WordWrap = false;
            btnCheckNow.Click += BtnCheckNowClick;
            // 
            // tlpGeneralRMC001
            // 
            tlpGeneralRMC001.ColumnCount = 1;
            tlpGeneralRMC001.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tlpGeneralRMC001.Controls.Add(paneBtn, 0, 3);
            tlpGeneralRMC001.Controls.Add(paneTitle, 0, 0);
            tlpGeneralRMC001.Controls.Add(paneMain, 0, 1);
            tlpGeneralRMC001.Dock = DockStyle.Fill;
            tlpGeneralRMC001.Location = new Point(0, 0);
            tlpGeneralRMC001.Margin = new Padding(2);
            tlpGeneralRMC001.Name = "tlpGeneralRMC001";
            tlpGeneralRMC001.RowCount = 4;
            tlpGeneralRMC001.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
            tlpGeneralRMC001.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlpGeneralRMC001.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            tlpGeneralRMC001.RowStyles.Add(new RowStyle(SizeType.Absolute, 37F));
            tlpGeneralRMC001.Size = new Size(563, 573);
            tlpGeneralRMC001.TabIndex = 5;
            // 
            // UPD001
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoScroll = false;
            Controls.Add(tlpGeneralRMC001);
            Margin = new Padding(4);
            Name = "UPD001";
            Controls.SetChildIndex(tlpGeneralRMC001, 0);
            paneBtn.ResumeLayout(false);
            paneBtn.PerformLayout();
            paneTitle.ResumeLayout(false);
            paneTitle.PerformLayout();
            paneMain.ResumeLayout(false);
            paneMain.PerformLayout();
            tlpGeneralRMC001.ResumeLayout(false);
            tlpGeneralRMC001.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
	}
}
