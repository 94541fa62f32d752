/*
 * Runs the wizard page that waits for a blank disc, reports the detected media and how many discs
 * are needed, and then hands off to page FFB006. InitForm resets the page state and disables the
 * buttons. It marks the host as busy, builds an RmcHandler2 whose callbacks point back at this
 * page, and registers it with m_BRCCHandler under two ids. Handler callbacks then drive the
 * visible panels and the current status. The paths that leave the page (media creation, a
 * cancelled wait, cancel outside waiting) unregister both ids before navigating or resetting the
 * flow.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Management;

using STUICore;
using DataSafeResources;

namespace DataSafe.Net.Flow
{
    [ToolboxItem(false)]
    public class FFB008 : DynamicForm //UserControl
    {
        private string FFBxmlFilePath = "FFBackupForBurning.xml";

        /// <summary>
        /// Holds a drive's model, path and one flag per disc format; the properties are plain
        /// get/set wrappers with no checks.
        /// </summary>
        class DriveInfo
        {
            private string _model;
            private string _path;
            private bool _isCD;
            private bool _isDVDP;
            private bool _isDVDM;
            private bool _isDVDPDL;
            private bool _isDVDMDL;
            private bool _isCDRW;
            private bool _isDVDPRW;
            private bool _isDVDMRW;

            public string model
            {
                get { return _model; }
                set { _model = value; }
            }
            public string path
            {
                get { return _path; }
                set { _path = value; }
            }
            public bool isCD
            {
                get { return _isCD; }
                set { _isCD = value; }
            }

            public bool isDVDP
            {
                get { return _isDVDP; }
                set { _isDVDP = value; }
            }

            public bool isDVDM
            {
                get { return _isDVDM; }
                set { _isDVDM = value; }
            }

            public bool isDVDPDL
            {
                get { return _isDVDPDL; }
                set { _isDVDPDL = value; }
            }
            public bool isDVDMDL
            {
                get { return _isDVDMDL; }
                set { _isDVDMDL = value; }
            }

            public bool isCDRW
            {
                get { return _isCDRW; }
                set { _isCDRW = value; }
            }

            public bool isDVDPRW
            {
                get { return _isDVDPRW; }
                set { _isDVDPRW = value; }
            }
            public bool isDVDMRW
            {
                get { return _isDVDMRW; }
                set { _isDVDMRW = value; }
            }

        }
        #region Var

        string targetLocation;
        RmcHandler2 rmcH;
        /// <summary>
        /// Last media type reported by DetectedMediaFunc; InitForm resets it to unknown each time
        /// the page starts.
        /// </summary>
        private STUICore.ST_MEDIA_TYPE MediaType;
        /// <summary>
        /// Reset to zero on every InitForm; ReceivedMediaInfoFunc formats its own NbMediaNeeded
        /// parameter instead of this field.
        /// </summary>
        int nbMediaNeeded = 0;

        #endregion

        #region Controls

        private System.ComponentModel.IContainer components = null;
        private ValtaDor.sftButton btnCancel;
        private ValtaDor.sftButton btnBack;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private ValtaDor.sftLabel lblTitle;
        private ValtaDor.sftButton btnNext;
        private System.Windows.Forms.FlowLayoutPanel flowWaiting;
        private ValtaDor.sftLabel lblWait;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.FlowLayoutPanel flowMediaInserted;
        private ValtaDor.sftLabel lblMediaSelected;
        private ValtaDor.sftButtonBar flowLayoutPanel4;
        private System.Windows.Forms.Panel pnlInvalidMedia;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.FlowLayoutPanel paneMsg;
        private ValtaDor.sftLabel lblMsg;
        private ValtaDor.Animation.AnimationBase picWaiting;

        #endregion

        #region Life Cycle

        public FFB008()
        {
            InitializeComponent();
        }

        /// <summary>
        /// initRMC must run before PleaseInsertMediaFunc, because that method writes
        /// rmcH.CurrentStatus and rmcH is only assigned in initRMC.
        /// </summary>
        public override void InitForm()
        {
            changeLabel();
           
            picWaiting.Animation = ValtaDor.Animation.AnimationBase.AnimationType.Circle;

            //Navigator
            NavBarContainer container = new NavBarContainer(m_FlowManager);
            container.AddElement(new NavBarElement(m_LabelTool.getLabel("IDS_MISC_012"), "FFB008", false));
            RenderNavBar(container);

            // Every button starts disabled; the callbacks re-enable Cancel when waiting starts and
            // Next and Back once media info arrives.
            flowMediaInserted.Visible = false;
            btnNext.Enabled = false;
            btnCancel.Enabled = false;
            btnBack.Enabled = false;
            pnlInvalidMedia.Visible = false;

            nbMediaNeeded = 0;
            MediaType = STUICore.ST_MEDIA_TYPE.ST_MEDIA_TYPE_UNKNOWN;

            // Stays true until WaitForMediaCanceledFunc or btnCancel_Click clears it.
            m_FlowManager.m_HostForm.IsProcessRunning = true;

            initRMC();
            PleaseInsertMediaFunc();
        }
        #endregion

        #region CallBack Methods
        /// <summary>
        /// Each call creates a new handler and registers it under both HIGHID and 0; every
        /// unregister in this class removes both ids.
        /// </summary>
        void initRMC()
        {
            rmcH = new RmcHandler2(m_BRCCHandler, m_ContentHandler);
            // The insert-media prompt from the handler goes to the same method that InitForm calls
            // directly.
            rmcH.PleaseInsertMediaFunc = delegate { PleaseInsertMediaFunc(); };
            rmcH.ReceivedMediaInfoFunc = new RmcHandler2.ReceivedMediaInfoFunction(ReceivedMediaInfoFunc);
            rmcH.DetectedMediaFunc = new RmcHandler2.DetectedMediaFunction(DetectedMediaFunc);

            rmcH.WaitForMediaCanceledFunc = new RmcHandler2.WaitForMediaCanceledFunction(WaitForMediaCanceledFunc);

            rmcH.GetDeviceCountFunc = new RmcHandler2.GetDeviceCountFunction(GetDeviceCountFunc);
            rmcH.BeginMediaCreationFunc = new RmcHandler2.BeginMediaCreationFunction(beginMediaCreation);

            rmcH.ReUseIsoFunc = new RmcHandler2.ReUseIsoFunction(ReUseIsoFunc);

            // Register events to the BRCommunicationCenter
            m_BRCCHandler.Register(rmcH, RmcHandler2.HIGHID);
            m_BRCCHandler.Register(rmcH, 0);
        }

        /// <summary>
        /// mediaIndex is stored one-based, so a handler index of 0 is pushed as 1; NbMediaNeeded is
        /// only logged. Both ids are unregistered before GotoNext so that later handler events no
        /// longer reach this page.
        /// </summary>
        void beginMediaCreation(int mediaIndex, int NbMediaNeeded)
        {
            UILoger.Log("beginMediaCreation burn_mediaIndex " + mediaIndex + " burn_mediaNbr " + NbMediaNeeded);
            m_ContentHandler.Push("burn_mediaIdx", mediaIndex + 1);

            m_BRCCHandler.Unregister(rmcH, 0);
            m_BRCCHandler.Unregister(rmcH, RmcHandler2.HIGHID);

            GotoNext("FFB006");
        }

        /// <summary>
        /// Stores the reported type and hides the invalid-media panel for a BD disc or a DVD+/DVD-
        /// dual-layer medium; any other type leaves the panel's visibility unchanged.
        /// </summary>
        public void DetectedMediaFunc(ST_MEDIA_TYPE MediaType, ST_DISC_TYPE DiscType)
        {
            this.MediaType = MediaType;

            if (DiscType == ST_DISC_TYPE.ST_DISC_TYPE_BD || MediaType == ST_MEDIA_TYPE.ST_MEDIA_TYPE_DVDPDL
                || MediaType == ST_MEDIA_TYPE.ST_MEDIA_TYPE_DVDMDL)
                pnlInvalidMedia.Visible = false;
                
        }

        /// <summary>
        /// Setting WaitingForMedia is what makes btnCancel_Click abort the wait instead of leaving
        /// the page.
        /// </summary>
        public void PleaseInsertMediaFunc()
        {
            rmcH.CurrentStatus = RmcHandler2.RmcCurrentStatus.WaitingForMedia;
            btnCancel.Enabled = true;
            flowWaiting.Visible = true;
        }

        /// <summary>
        /// The label key is built from the enum name; for example, ST_MEDIA_TYPE_DVDPDL looks up
        /// "IDS_MISC_ST_MEDIA_TYPE_DVDPDL". A count of 1 selects IDS_MISC_052 and any other count
        /// selects IDS_MISC_013; both are formatted with the media name as {0} and the count as
        /// {1}.
        /// </summary>
        public void ReceivedMediaInfoFunc(ST_MEDIA_TYPE MediaType, int NbMediaNeeded, int CurrentMedia)
        {
            UILoger.Log("test IDS_MISC_ST_MEDIA_DVDDASHR " + m_LabelTool.getLabel("IDS_MISC_ST_MEDIA_DVDDASHR"));
            String strMedia = m_LabelTool.getLabel("IDS_MISC_" + MediaType.ToString());
            UILoger.Log("test " + strMedia + " " + strMedia);
            String lblNumber = (NbMediaNeeded == 1) ? "IDS_MISC_052" : "IDS_MISC_013";
            lblMediaSelected.Text = string.Format(m_LabelTool.getLabel(lblNumber), strMedia, NbMediaNeeded);
            flowWaiting.Visible = false;
            flowMediaInserted.Visible = true;
            btnNext.Enabled = true;
            btnBack.Enabled = true;
        }

        /// <summary>
        /// btnBack is enabled only by ReceivedMediaInfoFunc, so the tray is unlocked only after
        /// media info has been received. The method then clears the busy flag, restores the menu
        /// and nav bar, unregisters both ids and resets the flow.
        /// </summary>
        public void WaitForMediaCanceledFunc()
        {
            if (btnBack.Enabled)
            {
                rmcH.UnlockTray();
            }
            RunningProcessManagement.SetFlagOk();
            m_FlowManager.m_HostForm.IsProcessRunning = false;
            EnableDisabledMenu(true);
            EnableDisabledNavBar(true);
            m_BRCCHandler.Unregister(rmcH, 0);
            m_BRCCHandler.Unregister(rmcH, RmcHandler2.HIGHID);
            m_FlowManager.ResetFlow();
        }

        /// <summary>
        /// DeviceCount is ignored; waiting always targets device index 0.
        /// </summary>
        private void GetDeviceCountFunc(int DeviceCount)
        {
            rmcH.WaitForMedia(0);
        }
      
        /// <summary>
        /// The answer goes back to the communication center through dwRetVal rather than through a
        /// return value.
        /// </summary>
        private void ReUseIsoFunc()
        {
            //Burn from iso
            m_BRCCHandler.dwRetVal = 3;
        }
     
        #endregion

        /// <summary>
        /// The last entry in ffbackups.xml under the installation path is deleted before the
        /// branch, so it happens on both paths.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            UILoger.Log("btnCancel_Click " + RmcHandler2.RmcCurrentStatus.WaitingForMedia.ToString());
            m_FlowManager.m_HostForm.IsProcessRunning = false;
            String defPath = PathHelper.GetInstallationPath();
            String relativePath = "Components\\FileBackup\\ffbackups.xml";
            String ffbackupFilePath = System.IO.Path.Combine(defPath, relativePath);
            BackupListHandler.DeleteLastBackupInfo(ffbackupFilePath);
            // While waiting, the click only sets dwRetVal to 0 and disables Cancel so it cannot be
            // clicked a second time. The handler stays registered and the page stays open.
            if (rmcH.CurrentStatus == RmcHandler2.RmcCurrentStatus.WaitingForMedia)
            {
                m_BRCCHandler.dwRetVal = 0;
                btnCancel.Enabled = false;
                UILoger.Log("btnCancel_Click");
                return;
            }
            
            // Outside the waiting state, the click unlocks the tray, drops both registrations,
            // deletes the backup files and pops the burn_mediaIdx pushed by beginMediaCreation,
            // all before leaving through GotoCancel.
            rmcH.UnlockTray();
            m_BRCCHandler.Unregister(rmcH, 0);
            m_BRCCHandler.Unregister(rmcH, RmcHandler2.HIGHID);
            FileBackupHandler fileIDHandler = new FileBackupHandler(m_BRCCHandler);
            fileIDHandler.DeleteBackupFiles();
            m_ContentHandler.Pop("burn_mediaIdx");
            GotoCancel();
        }

        /// <summary>
        /// Misc.lgg is loaded first so that the IDS_MISC keys resolve; this runs from both InitForm
        /// and the Load event.
        /// </summary>
        private void changeLabel()
        {
            m_LabelTool.loadFile("Misc.lgg");
            lblWait.Text = m_LabelTool.getLabel("IDS_MISC_008");
            btnBack.Text = m_LabelTool.getCommonLabel("IDS_DS_025");
            btnCancel.Text = m_LabelTool.getCommonLabel("IDS_DS_029");
            btnNext.Text = m_LabelTool.getCommonLabel("IDS_DS_039");

            lblTitle.Text = m_LabelTool.getLabel("IDS_MISC_009");
        }

        private void FFB008_Load(object sender, EventArgs e)
        {
            changeLabel();
        }

        /// <summary>
        /// At 120 DPI, scrolling is on only while paneMsg is visible; at other DPIs AutoScroll is
        /// left as it is.
        /// </summary>
        private void FFB008_Layout(object sender, LayoutEventArgs e)
        {
            if (Resources.CurrentDPI == Resources.DPIEnum.DPI_120)
            {
                this.AutoScroll = true;
                if (!paneMsg.Visible)
                {
                    this.AutoScroll = false;
                }
            }
        }

        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Next and Back start hidden and Next starts disabled, while flowWaiting,
        /// flowMediaInserted and paneMsg start hidden. Each SetChildIndex(…, 0) brings that control
        /// to the front, so paneMsg ends up frontmost.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FFB008));
            this.btnCancel = new ValtaDor.sftButton();
            this.btnBack = new ValtaDor.sftButton();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblTitle = new ValtaDor.sftLabel();
            this.btnNext = new ValtaDor.sftButton();
            this.flowWaiting = new System.Windows.Forms.FlowLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblWait = new ValtaDor.sftLabel();
            this.picWaiting = new ValtaDor.Animation.AnimationBase();
            this.flowMediaInserted = new System.Windows.Forms.FlowLayoutPanel();
            this.lblMediaSelected = new ValtaDor.sftLabel();
            this.flowLayoutPanel4 = new ValtaDor.sftButtonBar();
            this.pnlInvalidMedia = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.paneMsg = new System.Windows.Forms.FlowLayoutPanel();
            this.lblMsg = new ValtaDor.sftLabel();
            this.flowLayoutPanel1.SuspendLayout();
            this.flowWaiting.SuspendLayout();
            this.panel1.SuspendLayout();
            this.flowMediaInserted.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            this.pnlInvalidMedia.SuspendLayout();
            this.paneMsg.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.AutoSize = true;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnCancel.HelpID = null;
            this.btnCancel.Location = new System.Drawing.Point(633, 10);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 32);
            this.btnCancel.StyleName = "sftButtonBar";
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnBack
            // 
            this.btnBack.AutoSize = true;
            this.btnBack.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnBack.HelpID = null;
            this.btnBack.Location = new System.Drawing.Point(417, 10);
            this.btnBack.Margin = new System.Windows.Forms.Padding(4);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(100, 32);
            this.btnBack.StyleName = "sftButtonBar";
            this.btnBack.TabIndex = 0;
            this.btnBack.Text = "Back";
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.Visible = false;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel1.Controls.Add(this.lblTitle);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(13, 12);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(4);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(724, 55);
            this.flowLayoutPanel1.TabIndex = 17;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(143)))), ((int)(((byte)(180)))));
            this.lblTitle.Location = new System.Drawing.Point(4, 0);
            this.lblTitle.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(295, 25);
            this.lblTitle.StyleName = "HeaderLabel";
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Insert a blank recordable disk";
            // 
            // btnNext
            // 
            this.btnNext.AutoSize = true;
            this.btnNext.Enabled = false;
            this.btnNext.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnNext.HelpID = null;
            this.btnNext.Location = new System.Drawing.Point(525, 10);
            this.btnNext.Margin = new System.Windows.Forms.Padding(4);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(100, 32);
            this.btnNext.StyleName = "sftButtonBar";
            this.btnNext.TabIndex = 1;
            this.btnNext.Text = "Next";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Visible = false;
            // 
            // flowWaiting
            // 
            this.flowWaiting.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowWaiting.Controls.Add(this.panel1);
            this.flowWaiting.Location = new System.Drawing.Point(13, 246);
            this.flowWaiting.Margin = new System.Windows.Forms.Padding(4);
            this.flowWaiting.Name = "flowWaiting";
            this.flowWaiting.Size = new System.Drawing.Size(724, 123);
            this.flowWaiting.TabIndex = 22;
            this.flowWaiting.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblWait);
            this.panel1.Controls.Add(this.picWaiting);
            this.panel1.Location = new System.Drawing.Point(4, 4);
            this.panel1.Margin = new System.Windows.Forms.Padding(4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(716, 116);
            this.panel1.TabIndex = 1;
            // 
            // lblWait
            // 
            this.lblWait.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblWait.Location = new System.Drawing.Point(4, 0);
            this.lblWait.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblWait.Name = "lblWait";
            this.lblWait.Size = new System.Drawing.Size(708, 32);
            this.lblWait.TabIndex = 0;
            this.lblWait.Text = "Waiting for Media ...";
            this.lblWait.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // picWaiting
            // 
            this.picWaiting.Animation = ValtaDor.Animation.AnimationBase.AnimationType.Circle;
            this.picWaiting.BackColor = System.Drawing.Color.Transparent;
            this.picWaiting.ListImages = ((System.Collections.Generic.List<System.Drawing.Image>)(resources.GetObject("picWaiting.ListImages")));
            this.picWaiting.Location = new System.Drawing.Point(313, 44);
            this.picWaiting.Margin = new System.Windows.Forms.Padding(5);
            this.picWaiting.Name = "picWaiting";
            this.picWaiting.Size = new System.Drawing.Size(48, 48);
            this.picWaiting.TabIndex = 33;
            this.picWaiting.TimerInterval = 50;
            // 
            // flowMediaInserted
            // 
            this.flowMediaInserted.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowMediaInserted.Controls.Add(this.lblMediaSelected);
            this.flowMediaInserted.Location = new System.Drawing.Point(13, 74);
            this.flowMediaInserted.Margin = new System.Windows.Forms.Padding(4);
            this.flowMediaInserted.Name = "flowMediaInserted";
            this.flowMediaInserted.Size = new System.Drawing.Size(724, 160);
            this.flowMediaInserted.TabIndex = 23;
            this.flowMediaInserted.Visible = false;
            // 
            // lblMediaSelected
            // 
            this.lblMediaSelected.AutoSize = true;
            this.lblMediaSelected.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblMediaSelected.Location = new System.Drawing.Point(4, 0);
            this.lblMediaSelected.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMediaSelected.Name = "lblMediaSelected";
            this.lblMediaSelected.Size = new System.Drawing.Size(53, 20);
            this.lblMediaSelected.TabIndex = 0;
            this.lblMediaSelected.Text = "label1";
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.BackColor = System.Drawing.Color.Gainsboro;
            this.flowLayoutPanel4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("flowLayoutPanel4.BackgroundImage")));
            this.flowLayoutPanel4.Controls.Add(this.btnCancel);
            this.flowLayoutPanel4.Controls.Add(this.btnNext);
            this.flowLayoutPanel4.Controls.Add(this.btnBack);
            this.flowLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel4.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel4.Location = new System.Drawing.Point(0, 656);
            this.flowLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Padding = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.flowLayoutPanel4.Size = new System.Drawing.Size(751, 49);
            this.flowLayoutPanel4.TabIndex = 0;
            // 
            // pnlInvalidMedia
            // 
            this.pnlInvalidMedia.Controls.Add(this.label1);
            this.pnlInvalidMedia.Location = new System.Drawing.Point(201, 4);
            this.pnlInvalidMedia.Margin = new System.Windows.Forms.Padding(4);
            this.pnlInvalidMedia.Name = "pnlInvalidMedia";
            this.pnlInvalidMedia.Size = new System.Drawing.Size(353, 117);
            this.pnlInvalidMedia.TabIndex = 26;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(17, 18);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(298, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Media invalid\\r\\nPlease Insert DVD or DVD DL";
            // 
            // paneMsg
            // 
            this.paneMsg.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.paneMsg.Controls.Add(this.lblMsg);
            this.paneMsg.Location = new System.Drawing.Point(13, 455);
            this.paneMsg.Margin = new System.Windows.Forms.Padding(4);
            this.paneMsg.Name = "paneMsg";
            this.paneMsg.Size = new System.Drawing.Size(724, 85);
            this.paneMsg.TabIndex = 32;
            this.paneMsg.Visible = false;
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMsg.Location = new System.Drawing.Point(4, 0);
            this.lblMsg.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(458, 17);
            this.lblMsg.TabIndex = 0;
            this.lblMsg.Text = "This process may take a few minutes depending on the amount of data.";
            // 
            // FFB008
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.Controls.Add(this.paneMsg);
            this.Controls.Add(this.pnlInvalidMedia);
            this.Controls.Add(this.flowLayoutPanel4);
            this.Controls.Add(this.flowWaiting);
            this.Controls.Add(this.flowMediaInserted);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "FFB008";
            this.Load += new System.EventHandler(this.FFB008_Load);
            this.Layout += new System.Windows.Forms.LayoutEventHandler(this.FFB008_Layout);
            this.Controls.SetChildIndex(this.flowLayoutPanel1, 0);
            this.Controls.SetChildIndex(this.flowMediaInserted, 0);
            this.Controls.SetChildIndex(this.flowWaiting, 0);
            this.Controls.SetChildIndex(this.flowLayoutPanel4, 0);
            this.Controls.SetChildIndex(this.pnlInvalidMedia, 0);
            this.Controls.SetChildIndex(this.paneMsg, 0);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.flowWaiting.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.flowMediaInserted.ResumeLayout(false);
            this.flowMediaInserted.PerformLayout();
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            this.pnlInvalidMedia.ResumeLayout(false);
            this.pnlInvalidMedia.PerformLayout();
            this.paneMsg.ResumeLayout(false);
            this.paneMsg.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
