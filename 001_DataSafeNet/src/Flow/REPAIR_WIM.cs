/*
 * Shows a waiting screen while a background worker checks the base WIM recovery image and, if that
 * check fails, runs TagxDEPart.exe from the installation folder with /log and checks once more.
 * InitForm locks the menu, the nav bar and the host's IsProcessRunning flag before starting the
 * worker. The worker stores each check outcome in m_ContentHandler.SystemBackup and returns true
 * only when the image is still bad and no restart batch file exists yet. The completion handler
 * then either writes and runs that batch file and kills the current process, or unlocks the UI and
 * goes to the cancel path or the BAD_REC_ENV page, depending on the stored outcome.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SftBRCC;
using ValtaDor;

namespace DataSafe.Net.Flow
{
    public class REPAIR_WIM : DynamicForm
    {
        #region Constructor
        public REPAIR_WIM()
        {
            InitializeComponent();
        }
        #endregion

        /* ********************************************************************************
        ***
        *** PRIVATE FUNCTION 
        ***
        ***/
        #region PRIVATE FUNCTION 

        #region chageLabel
        private void changeLabel()
        {
            // The Finish caption is taken from the common labels before Misc.lgg is loaded; the
            // message and wait texts are read with getLabel only after that load.
            btnFinish.Text = m_LabelTool.getCommonLabel("IDS_DS_036");

            m_LabelTool.loadFile("Misc.lgg");
            lblMessage.Text = m_LabelTool.getLabel("IDS_MISC_043");
            lblWait.Text = m_LabelTool.getLabel("IDS_MISC_044");
        }
        #endregion



        #region btnFinish_Click
        private void btnFinish_Click(object sender, EventArgs e)
        {
        }
        #endregion


        #region REPAIR_WIM_Load
        /// <summary>
        /// Load only sets texts; the check itself is started from InitForm.
        /// </summary>
        private void REPAIR_WIM_Load(object sender, EventArgs e)
        {
            changeLabel();
        }
        #endregion

        #endregion PRIVATE FUNCTION 



        #region Background worker

        void baseWimWorker_DoWork(object sender, DoWorkEventArgs e)
        {

            STUICore.UILoger.Log("BEGIN THREAD CHECK BASE.WIM");

            // Defaults to no restart, so a passing first check, a missing tool or a repair that
            // worked all end in the completion handler's else branch.
            e.Result = false;
            m_ContentHandler.SystemBackup.RecoveryEnvironnementCorrect = STUICore.RecoveryHelper.checkBaseWim();

            if (!m_ContentHandler.SystemBackup.RecoveryEnvironnementCorrect)
            {

                //Last chance to repair basewim

                //Check tagxDEPart.exe exist
                string tagxDEPartPath = System.IO.Path.Combine(STUICore.PathHelper.GetInstallationPath(), "TagxDEPart.exe");

                STUICore.UILoger.Log("TagxDEPart.exe: Check tagxDEPartPath (" + tagxDEPartPath + ")");

                // If the tool is absent there is no retry, and the stored outcome stays false,
                // which leads to BAD_REC_ENV.
                if (System.IO.File.Exists(tagxDEPartPath))
                {
                    STUICore.UILoger.Log("Create Process to Run TagxDEPart /log");

                    //Launch TagDEPart with log option
                    System.Diagnostics.ProcessStartInfo startInfoProgram = new System.Diagnostics.ProcessStartInfo(tagxDEPartPath);
                    startInfoProgram.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
                    startInfoProgram.Arguments = "/log";
                    System.Diagnostics.Process p = new System.Diagnostics.Process();
                    p.StartInfo = startInfoProgram;

                    // WaitForExit blocks only the worker thread; the recheck below must run after
                    // the tool ends, and its exit code is not read, only the second checkBaseWim
                    // result.
                    p.Start();
                    p.WaitForExit();

                    m_ContentHandler.SystemBackup.RecoveryEnvironnementCorrect = STUICore.RecoveryHelper.checkBaseWim();

                    if (!m_ContentHandler.SystemBackup.RecoveryEnvironnementCorrect)
                    {
                        // Example: on a first failure no batch file exists, so the result is true
                        // and a restart follows; if a batch file already exists, it is deleted,
                        // the result stays false and the flow ends on BAD_REC_ENV instead of
                        // restarting again.
                        if (!STUICore.RepoTools.BatchFileForRestartExists())
                        {
                            e.Result = true;
                        }
                        else
                        {
                            STUICore.RepoTools.DeleteBatchFileForRestart();
                        }
                    }
                }
            }

            STUICore.UILoger.Log("END THREAD CHECK BASE.WIM");
        }


        void baseWimWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // With factory setup in progress a true result still falls to the else branch, so the
            // UI is unlocked and BAD_REC_ENV is shown.
            if ((bool)e.Result && !STUICore.DsFactorySetup.DsFactorySetupHelper.IsDsFactorySetupInProgress())
            {
                // load new basewim if not dsfactory setup in progress
                if (!STUICore.DsFactorySetup.DsFactorySetupHelper.IsDsFactorySetupInProgress())
                {
                    //run restart script
                    RestartDataSafe();

                    // exit
                    System.Diagnostics.Process.GetCurrentProcess().Kill();
                    // Kill ends this process at once, so the restart batch started just before
                    // must run on its own.
                    return;
                }
            }
            else
            {
                // Undoes the locking done in InitForm before leaving this page.
                EnableDisabledMenu(true);
                EnableDisabledNavBar(true);
                m_FlowManager.m_HostForm.IsProcessRunning = false;

                if (m_ContentHandler.SystemBackup.RecoveryEnvironnementCorrect)
                {
                    GotoCancel();
                }
                else
                {
                    Goto("BAD_REC_ENV");
                }
            }
        }

        static void RestartDataSafe()
        {
            // The file is created before it is run, since running it needs the file to exist.
            STUICore.RepoTools.CreateBatchFileForRestart();
            STUICore.RepoTools.RunRestartBatchFile();
        }


        #endregion


        /* ********************************************************************************
        ***
        *** WINDOWS GENERATED
        ***
        ***/
        #region WINDOWS GENERATED

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion


        #region Generate window
        private System.ComponentModel.IContainer components = null;
		private ValtaDor.sftButtonBar paneBtn;
		private ValtaDor.sftButton btnFinish;
		private System.Windows.Forms.PictureBox picLogo;
		private BackgroundWorker baseWimWorker;
		private System.Windows.Forms.FlowLayoutPanel paneMessage;
		private ValtaDor.sftLabel lblMessage;
		private System.Windows.Forms.Panel flowWaiting;
		private ValtaDor.Animation.AnimationBase picWaiting;
		private ValtaDor.sftLabel lblWait;

		#region InitializeComponent
		
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(REPAIR_WIM));
			this.paneBtn = new ValtaDor.sftButtonBar();
			this.btnFinish = new ValtaDor.sftButton();
			this.picLogo = new System.Windows.Forms.PictureBox();
			this.baseWimWorker = new System.ComponentModel.BackgroundWorker();
			this.paneMessage = new System.Windows.Forms.FlowLayoutPanel();
			this.lblMessage = new ValtaDor.sftLabel();
			this.flowWaiting = new System.Windows.Forms.Panel();
			this.picWaiting = new ValtaDor.Animation.AnimationBase();
			this.lblWait = new ValtaDor.sftLabel();
			this.paneBtn.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
			this.paneMessage.SuspendLayout();
			this.flowWaiting.SuspendLayout();
			this.SuspendLayout();
			// 
			// paneBtn
			// 
			this.paneBtn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.paneBtn.BackColor = System.Drawing.Color.Gainsboro;
			this.paneBtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("paneBtn.BackgroundImage")));
			this.paneBtn.Controls.Add(this.btnFinish);
			this.paneBtn.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
			this.paneBtn.Location = new System.Drawing.Point(0, 533);
			this.paneBtn.Margin = new System.Windows.Forms.Padding(0);
			this.paneBtn.Name = "paneBtn";
			this.paneBtn.Padding = new System.Windows.Forms.Padding(5);
			this.paneBtn.Size = new System.Drawing.Size(563, 40);
			this.paneBtn.TabIndex = 1;
			// 
			// btnFinish
			// 
			this.btnFinish.AutoSize = true;
			this.btnFinish.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.btnFinish.HelpID = null;
			this.btnFinish.Location = new System.Drawing.Point(475, 8);
			this.btnFinish.Name = "btnFinish";
			this.btnFinish.Size = new System.Drawing.Size(75, 26);
			this.btnFinish.StyleName = "sftButtonBar";
			this.btnFinish.TabIndex = 0;
			this.btnFinish.Text = "Finish";
			this.btnFinish.UseVisualStyleBackColor = true;
			this.btnFinish.Visible = false;
			this.btnFinish.Click += new System.EventHandler(this.btnFinish_Click);
			// 
			// picLogo
			// 
			this.picLogo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.picLogo.Location = new System.Drawing.Point(33, 23);
			this.picLogo.Name = "picLogo";
			this.picLogo.Size = new System.Drawing.Size(496, 127);
			this.picLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.picLogo.TabIndex = 16;
			this.picLogo.TabStop = false;
			// 
			// baseWimWorker
			// 
			this.baseWimWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.baseWimWorker_DoWork);
			this.baseWimWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.baseWimWorker_RunWorkerCompleted);
			// 
			// paneMessage
			// 
			this.paneMessage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.paneMessage.Controls.Add(this.lblMessage);
			this.paneMessage.Location = new System.Drawing.Point(33, 176);
			this.paneMessage.Name = "paneMessage";
			this.paneMessage.Size = new System.Drawing.Size(496, 327);
			this.paneMessage.TabIndex = 17;
			// 
			// lblMessage
			// 
			this.lblMessage.AutoSize = true;
			this.lblMessage.Location = new System.Drawing.Point(3, 0);
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.Size = new System.Drawing.Size(476, 26);
			this.lblMessage.TabIndex = 0;
			this.lblMessage.Text = "Torritix DataSafe Local Backup was closed unexpectedly. Please wait while we check y" +
                "our Recovery Partition for consistency.";
			// 
			// flowWaiting
			// 
			this.flowWaiting.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.flowWaiting.Controls.Add(this.picWaiting);
			this.flowWaiting.Controls.Add(this.lblWait);
			this.flowWaiting.Location = new System.Drawing.Point(10, 238);
			this.flowWaiting.Name = "flowWaiting";
			this.flowWaiting.Size = new System.Drawing.Size(543, 97);
			this.flowWaiting.TabIndex = 25;
			// 
			// picWaiting
			// 
			this.picWaiting.Animation = ValtaDor.Animation.AnimationBase.AnimationType.Circle;
			this.picWaiting.Location = new System.Drawing.Point(243, 45);
			this.picWaiting.Margin = new System.Windows.Forms.Padding(4);
			this.picWaiting.Name = "picWaiting";
			this.picWaiting.Size = new System.Drawing.Size(48, 48);
			this.picWaiting.TabIndex = 23;
			this.picWaiting.TimerInterval = 50;
			// 
			// lblWait
			// 
			this.lblWait.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lblWait.Location = new System.Drawing.Point(3, 0);
			this.lblWait.Name = "lblWait";
			this.lblWait.Size = new System.Drawing.Size(537, 26);
			this.lblWait.TabIndex = 0;
			this.lblWait.Text = "Waiting for Media ...";
			this.lblWait.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// REPAIR_WIM
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.flowWaiting);
			this.Controls.Add(this.paneMessage);
			this.Controls.Add(this.picLogo);
			this.Controls.Add(this.paneBtn);
			this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
			this.Margin = new System.Windows.Forms.Padding(4);
			this.Name = "REPAIR_WIM";
			this.Load += new System.EventHandler(this.REPAIR_WIM_Load);
			this.Controls.SetChildIndex(this.paneBtn, 0);
			this.Controls.SetChildIndex(this.picLogo, 0);
			this.Controls.SetChildIndex(this.paneMessage, 0);
			this.Controls.SetChildIndex(this.flowWaiting, 0);
			this.paneBtn.ResumeLayout(false);
			this.paneBtn.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
			this.paneMessage.ResumeLayout(false);
			this.paneMessage.PerformLayout();
			this.flowWaiting.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
        #endregion

        #endregion

        #endregion WINDOWS GENERATED

        #region PUBLIC FUNCTION 

        #region InitForm
        public override void InitForm()
        {
            // Locking the menu, nav bar and host flag happens before RunWorkerAsync, so the UI is
            // blocked for the whole check; RunWorkerAsync throws if the worker is already busy.
            this.picLogo.Image = DataSafeResources.Resources.GetImage(DataSafeResources.ResourceIDs.Image_TorritixDataSafeLocalBackup);
            STUICore.UILoger.Log("ENTER INITFORM REPAIR_WIM");
            EnableDisabledMenu(false);
            EnableDisabledNavBar(false);
            m_FlowManager.m_HostForm.IsProcessRunning = true;
            btnFinish.Enabled = false;
            this.Cursor = Cursors.WaitCursor;
            flowWaiting.Visible = true;         

            STUICore.UILoger.Log("LAUNCH THREAD");
            baseWimWorker.RunWorkerAsync();
        }

        #endregion InitForm

        #endregion PUBLIC FUNCTION 
    }
}
