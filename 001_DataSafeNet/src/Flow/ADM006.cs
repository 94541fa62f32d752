/*
 * Runs a wizard step that waits for a blank recordable disk through an RmcHandler2 object and then
 * hands off to the next step. InitForm resets the controls, marks the host process as running and
 * registers the handler with m_BRCCHandler under ids 0 and HIGHID. The handler then calls back
 * into this form to report waiting, detected media, media info, device count, ISO reuse,
 * cancellation and the start of media creation. rmcH.CurrentStatus and m_BRCCHandler.dwRetVal are
 * the shared state between the form and the handler. Moving to ADM003, resetting the flow after
 * cancellation, and cancelling outside the waiting state all unregister both ids first.
 */
using ValtaDor;
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace DataSafe.Net.Flow
{
    [ToolboxItem(false)]
    public partial class ADM006 : DynamicForm
    {
        private string targetLocation;
        /// <summary>
        /// Created in initRMC. It must exist before PleaseInsertMediaFunc runs, because that method
        /// writes rmcH.CurrentStatus.
        /// </summary>
        private RmcHandler2 rmcH;

        /// <summary>
        /// Holds -1 from InitForm until DetectedMediaFunc stores the type the handler reports.
        /// </summary>
        private STUICore.ST_MEDIA_TYPE MediaType;
        private int nbMediaNeeded;
        public ADM006()
        {
            InitializeComponent();

        }
        /// <summary>
        /// Holds a drive's model, path and one flag per disc format. Each property is a plain
        /// get/set with no checks.
        /// </summary>
        class DriveInfo
        {
            private string _model;
            public string model
            {
                set { _model = value; }
                get { return _model; }
            }
            private string _path;
            public string path
            {
                set { _path = value; }
                get { return _path; }
            }
            private bool _isCD;
            public bool isCD
            {
                set { _isCD = value; }
                get { return _isCD; }
            }
            private bool _isDVDP;
            public bool isDVDP
            {
                set { _isDVDP = value; }
                get { return _isDVDP; }
            }
            private bool _isDVDM;
            public bool isDVDM
            {
                set { _isDVDM = value; }
                get { return _isDVDM; }
            }
            private bool _isDVDPDL;
            public bool isDVDPDL
            {
                set { _isDVDPDL = value; }
                get { return _isDVDPDL; }
            }
            private bool _isDVDMDL;
            public bool isDVDMDL
            {
                set { _isDVDMDL = value; }
                get { return _isDVDMDL; }
            }
            private bool _isCDRW;
            public bool isCDRW
            {
                set { _isCDRW = value; }
                get { return _isCDRW; }
            }
            private bool _isDVDPRW;
            public bool isDVDPRW
            {
                set { _isDVDPRW = value; }
                get { return _isDVDPRW; }
            }
            private bool _isDVDMRW;
            public bool isDVDMRW
            {
                set { _isDVDMRW = value; }
                get { return _isDVDMRW; }
            }
            public DriveInfo()
            {

            }
        }

        /// <summary>
        /// Order matters here. initRMC must run before PleaseInsertMediaFunc, which dereferences
        /// rmcH. Cancel starts disabled and is only enabled once PleaseInsertMediaFunc runs.
        /// </summary>
        public override void InitForm()
        {
            changeLabel();
            this.picWaiting.Animation = ValtaDor.Animation.AnimationBase.AnimationType.None;
            NavBarContainer NavBarCont;
            NavBarCont = new NavBarContainer(m_FlowManager);
            NavBarCont.AddElement(new NavBarElement(m_LabelTool.getLabel("IDS_MISC_012"), "ADM006", false));
            this.flowMediaInserted.Visible = false;
            this.btnNext.Enabled = false;
            this.btnCancel.Enabled = false;
            this.btnBack.Enabled = false;
            this.pnlInvalidMedia.Visible = false;
            this.nbMediaNeeded = 0;
            // -1 is the "no media detected yet" marker. unchecked lets the negative constant be
            // converted to the enum.
            this.MediaType = unchecked((STUICore.ST_MEDIA_TYPE)(-1));
            m_FlowManager.m_HostForm.IsProcessRunning = true;
            this.initRMC();
            this.PleaseInsertMediaFunc();

        }


        /// <summary>
        /// Points every handler callback at a method of this form, then registers the same handler
        /// twice. Each exit path removes both registrations as a pair.
        /// </summary>
        private void initRMC()
        {
            this.rmcH = new RmcHandler2(m_BRCCHandler, m_ContentHandler);
            this.rmcH.PleaseInsertMediaFunc = delegate { this.PleaseInsertMediaFunc(); };
            this.rmcH.ReceivedMediaInfoFunc = new RmcHandler2.ReceivedMediaInfoFunction(this.ReceivedMediaInfoFunc);
            this.rmcH.DetectedMediaFunc = new RmcHandler2.DetectedMediaFunction(this.DetectedMediaFunc);
            this.rmcH.WaitForMediaCanceledFunc = new RmcHandler2.WaitForMediaCanceledFunction(this.WaitForMediaCanceledFunc);
            this.rmcH.GetDeviceCountFunc = new RmcHandler2.GetDeviceCountFunction(this.GetDeviceCountFunc);
            this.rmcH.BeginMediaCreationFunc = new RmcHandler2.BeginMediaCreationFunction(this.beginMediaCreation);
            this.rmcH.ReUseIsoFunc = new RmcHandler2.ReUseIsoFunction(this.ReUseIsoFunc);
            m_BRCCHandler.Register(this.rmcH, 0);
            m_BRCCHandler.Register(this.rmcH, RmcHandler2.HIGHID);
        }


        /// <summary>
        /// Stores a 1-based index, so mediaIndex 0 becomes burn_mediaIdx 1. Both registrations are
        /// dropped before GotoNext so no later callback reaches this form.
        /// </summary>
        private void beginMediaCreation(int mediaIndex, int NbMediaNeeded)
        {
            STUICore.UILoger.Log("beginMediaCreation burn_mediaIndex " + mediaIndex + " burn_mediaNbr " + NbMediaNeeded);
            m_ContentHandler.Push("burn_mediaIdx", mediaIndex + 1);
            m_BRCCHandler.Unregister(this.rmcH, RmcHandler2.HIGHID);
            m_BRCCHandler.Unregister(this.rmcH, 0);
            GotoNext("ADM003");
        }
        /// <summary>
        /// The type is stored first in every case. The invalid-media panel is hidden only when the
        /// disc is a DVD or the media is DVD+R or DVD-R; otherwise the panel is left as it is.
        /// </summary>
        public void DetectedMediaFunc(STUICore.ST_MEDIA_TYPE MediaType, STUICore.ST_DISC_TYPE DiscType)
        {
            this.MediaType = MediaType;

            if ((DiscType != STUICore.ST_DISC_TYPE.ST_DISC_TYPE_DVD) && (MediaType != STUICore.ST_MEDIA_TYPE.ST_MEDIA_TYPE_DVD_PLUS_R) && (MediaType != STUICore.ST_MEDIA_TYPE.ST_MEDIA_TYPE_DVD_MINUS_R))
            {
                return;
            }
            this.pnlInvalidMedia.Visible = false;
        }
        /// <summary>
        /// Sets the WaitingForMedia status that btnCancel_Click checks to choose its path.
        /// </summary>
        public void PleaseInsertMediaFunc()
        {
            rmcH.CurrentStatus = RmcHandler2.RmcCurrentStatus.WaitingForMedia;
            btnCancel.Enabled = true;
            this.flowWaiting.Visible = true;
        }
        public void ReceivedMediaInfoFunc(STUICore.ST_MEDIA_TYPE MediaType, int NbMediaNeeded, int CurrentMedia)
        {
            STUICore.UILoger.Log("test IDS_MISC_ST_MEDIA_DVDDASHR " + m_LabelTool.getLabel("IDS_MISC_ST_MEDIA_DVDDASHR"));
            // The label key is built from the enum's name, "IDS_MISC_" followed by the media type
            // value's text.
            string sMediaType = m_LabelTool.getLabel("IDS_MISC_" + MediaType);
            STUICore.UILoger.Log("test " + sMediaType + " " + sMediaType);
            string sTextID = "IDS_MISC_013";
            // Exactly one medium uses the singular text. Either format receives {0} as the media
            // name and {1} as the count.
            if (NbMediaNeeded == 1)
            {
                sTextID = "IDS_MISC_052";
            }
            lblMediaSelected.Text = string.Format(m_LabelTool.getLabel(sTextID), sMediaType, NbMediaNeeded);

            this.flowWaiting.Visible = false;
            this.flowMediaInserted.Visible = true;
            btnNext.Enabled = true;
            // Back becomes enabled only here, so WaitForMediaCanceledFunc reads it as a sign that
            // media info was received.
            btnBack.Enabled = true;
        }
        /// <summary>
        /// Unlocks the tray only when media info had arrived, as shown by Back being enabled. It
        /// then unregisters, clears the running flags, re-enables the menu and navigation bar, and
        /// resets the flow.
        /// </summary>
        public void WaitForMediaCanceledFunc()
        {
            if (btnBack.Enabled)
            {
                this.rmcH.UnlockTray();
            }
            m_BRCCHandler.Unregister(this.rmcH, RmcHandler2.HIGHID);
            m_BRCCHandler.Unregister(this.rmcH, 0);
            STUICore.RunningProcessManagement.SetFlagOk();
            m_FlowManager.m_HostForm.IsProcessRunning = false;
            this.EnableDisabledMenu(true);
            this.EnableDisabledNavBar(true);
            this.m_FlowManager.ResetFlow();
        }
        /// <summary>
        /// The reported count is ignored; waiting always starts with 0.
        /// </summary>
        private void GetDeviceCountFunc(int DeviceCount)
        {
            this.rmcH.WaitForMedia(0);
        }
        private void ReUseIsoFunc()
        {
            // This return code is left on m_BRCCHandler for the handler to read.
            this.m_BRCCHandler.dwRetVal = 3u;
        }
        /// <summary>
        /// The running flag is cleared and the last backup entry is deleted from ffbackups.xml
        /// under the installation path before either branch runs.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            STUICore.UILoger.Log("btnCancel_Click " + RmcHandler2.RmcCurrentStatus.WaitingForMedia.ToString());
            m_FlowManager.m_HostForm.IsProcessRunning = false;

            string installationPath = STUICore.PathHelper.GetInstallationPath();
            string backupFolder = @"Components\FileBackup\ffbackups.xml";
            string filePath = Path.Combine(installationPath, backupFolder);

            STUICore.BackupListHandler.DeleteLastBackupInfo(filePath);

            // While waiting for media, this only sets return code 0 and disables Cancel.
            // Registration, the tray and burn_mediaIdx are left untouched.
            if (rmcH.CurrentStatus == RmcHandler2.RmcCurrentStatus.WaitingForMedia)
            {
                m_BRCCHandler.dwRetVal = 0u;
                btnCancel.Enabled = false;
                STUICore.UILoger.Log("btnCancel_Click");
                return;
            }
            // Past the waiting state, this releases the tray, unregisters, deletes the backup
            // files and pops the index pushed by beginMediaCreation before leaving.
            this.rmcH.UnlockTray();
            m_BRCCHandler.Unregister(this.rmcH, RmcHandler2.HIGHID);
            m_BRCCHandler.Unregister(this.rmcH, 0);
            //ffb:cleaning
            STUICore.FileBackupHandler fh = new STUICore.FileBackupHandler(this.m_BRCCHandler);
            fh.DeleteBackupFiles();
            m_ContentHandler.Pop("burn_mediaIdx");
            GotoCancel();
        }
        private void changeLabel()
        {
            // Misc.lgg must be loaded before the getLabel lookups that follow. Button texts come
            // from the common labels through getCommonLabel.
            m_LabelTool.loadFile("Misc.lgg");
            lblWait.Text = m_LabelTool.getLabel("IDS_MISC_008");
            btnBack.Text = m_LabelTool.getCommonLabel("IDS_DS_025");
            btnCancel.Text = m_LabelTool.getCommonLabel("IDS_DS_029");
            btnNext.Text = m_LabelTool.getCommonLabel("IDS_DS_039");
            this.lblTitle.Text = m_LabelTool.getLabel("IDS_MISC_009");

        }

        private void FFB008_Load(object sender, EventArgs e)
        {
            changeLabel();
        }

        /// <summary>
        /// At 120 DPI, scrolling stays on only while the message pane is visible. At other DPIs
        /// AutoScroll is not changed.
        /// </summary>
        private void FFB008_Layout(object sender, LayoutEventArgs e)
        {
            if (DataSafeResources.Resources.CurrentDPI == DataSafeResources.Resources.DPIEnum.DPI_120)
            {
                this.AutoScroll = true;
                if (!paneMsg.Visible)
                {
                    this.AutoScroll = false;
                }
            }
        }
    }
}
