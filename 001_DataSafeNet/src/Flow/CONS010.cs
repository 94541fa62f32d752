/*
 * Drives the page that prepares the System Recovery Vista folder for burning to media. InitForm
 * localizes the labels, locks navigation and asks a LocalBackupHandler for the target location.
 * When GetFsbLocationDoneFunc reports a location, initBurnFromXML wires an RmcHandler2 to this
 * page's callbacks and registers it with m_BRCCHandler under two ids. It then writes the burn XML,
 * shows its total size and asks for the media count. The handler's callbacks update the labels and
 * enable Next and Back. Next pushes the media type and log data into m_ContentHandler and starts
 * the burn, and the burn-start callback moves the flow to CONS004.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Windows.Forms;
using STUICore;

namespace DataSafe.Net.Flow
{
    [System.ComponentModel.ToolboxItem(false)]
    public partial class CONS010 : DynamicForm
    {
        /// <summary>
        /// Created in initBurnFromXML. Cancel is enabled only after that, and Back only by
        /// callbacks of this handler.
        /// </summary>
        private RmcHandler2 rmcH;
        /// <summary>
        /// Last media type reported by the handler callbacks. It is reset to ST_MEDIA_NONE in
        /// initBurnFromXML and pushed as "burn_mediaType" by btnNext_Click.
        /// </summary>
        private STUICore.ST_MEDIA_TYPE MediaType;
        /// <summary>
        /// Set to 0 by InitForm and changed only by notifySplitEnd. launchBurning pushes it as
        /// "burn_mediaNbr" and passes it to RegisterCd.
        /// </summary>
        private int nbMediaNeeded;
        /// <summary>
        /// Path of sftcons.xml in the installation folder. updateFileSize and the XML calls in
        /// initBurnFromXML read it.
        /// </summary>
        private String fileName;
        private string strPageDesc = string.Empty;
        private string strMediaInserted = string.Empty;
        /// <summary>
        /// Localized media-type name, filled by ReceivedMediaInfoFunc and notifySplitEnd.
        /// </summary>
        private string strMediaType = string.Empty;
        /// <summary>
        /// These three messages are cached by changeLabel from RMC.lgg and shown by
        /// MediaDetectedFunc.
        /// </summary>
        private string strNotBlankMedia;
        private string strInvalidMedia1;
        private string strNoRewritableMedia;
        /// <summary>
        /// First used for the location lookup, then replaced by a new instance in launchBurning.
        /// </summary>
        private LocalBackupHandler lbh;
        /// <summary>
        /// Drive letter of the repository location. Only the first value reported is kept.
        /// </summary>
        string targetLocation;
        
        /// <summary>
        /// Only builds the controls; the runtime setup of the page happens in InitForm.
        /// </summary>
        public CONS010()
        {
            InitializeComponent();
        }

        #region DynamicForm methods
        public override void InitForm()
        {
            // Must run first, because it caches the RMC messages that MediaDetectedFunc later
            // shows.
            changeLabel();

            //nav bar
            NavBarContainer nbc = new NavBarContainer(this.m_FlowManager);
            nbc.AddElement(new NavBarElement(m_LabelTool.getLabel("IDS_CONS_001"), "CONS002", false));
            this.RenderNavBar(nbc);
            // Menu, nav bar and all three buttons stay disabled until the handler callbacks enable
            // them again. WaitForMediaCanceledFunc re-enables the menu and nav bar.
            EnableDisabledMenu(false);
            EnableDisabledNavBar(false);

            this.btnCancel.Enabled = false;
            this.btnNext.Enabled = false;
            this.btnBack.Enabled = false;

            this.pnlInvalidMedia.Visible = false;
            this.nbMediaNeeded = 0;

            // Cleared again by btnCancel_Click and WaitForMediaCanceledFunc.
            this.m_FlowManager.m_HostForm.IsProcessRunning = true;


            STUICore.PowerManagement.StPowerManagementHandler psmh = this.m_ContentHandler.PowerManagement;
            // ACPowerChanged shows or hides the power warning row of tlpGeneral.
            psmh.ACPowerChanged += new STUICore.PowerManagement.StPowerManagementHandler.ACPowerChangedFunction(this.ACPowerChanged);

            this.m_ContentHandler.PowerManagement.CheckACPowerChanged();

            lbh = new LocalBackupHandler(this.m_BRCCHandler);
            lbh.GetFsbLocationDoneFunc = new LocalBackupHandler.GetFsbLocationDoneFunction(GetFsbLocationDoneFunc);
            // The result arrives in GetFsbLocationDoneFunc, which continues the setup of the page.
            lbh.GetFsbLocation();

        }

        /// <summary>
        /// On success, pushes the drive letter as "cons_targetLoc" and the target path as
        /// "conso_targetLocation". It then unregisters lbh and starts initBurnFromXML. On a missing
        /// location it sets a message and jumps to BACK016 instead.
        /// </summary>
        private void GetFsbLocationDoneFunc(bool isRepoLocationMissing, DrvInfo repoLocationInfo)
        {

            // Runs before the missing-location check, so repoLocationInfo is read in both
            // branches.
            if (targetLocation == null) targetLocation = repoLocationInfo.DriveLetter;
            UILoger.Log("end GetFsbLocationDoneFunc " + DateTime.Now);
           
            if (!isRepoLocationMissing)
            {
                UILoger.Log("this.targetLocation " + targetLocation);

                // Stays "local" unless the drive is removable. In that case the drive letter,
                // "System Recovery\" and the computer name are joined as is, with no separator
                // added.
                string TargetLoc = "local";
                if (repoLocationInfo.Type == DriveTypeEnum.DRIVE_REMOVABLE) 
                {
                    TargetLoc = targetLocation + @"System Recovery\" + Helper.getComputerName();
                }
                this.m_ContentHandler.Push("cons_targetLoc", targetLocation);
               
                String installPath = PathHelper.GetInstallationPath();
                fileName = System.IO.Path.Combine(installPath, "sftcons.xml");
                
                
                UILoger.Log("TargetLoc " + TargetLoc);

                this.m_ContentHandler.Push("conso_targetLocation", TargetLoc);
                // lbh is removed from both ids in both branches, before initBurnFromXML registers
                // the RMC handler.
                m_BRCCHandler.Unregister(lbh, 26);
                m_BRCCHandler.Unregister(lbh, 0);
                initBurnFromXML();
            }
            else
            {
                UILoger.Log("PAS de location");
                m_BRCCHandler.Unregister(lbh, 26);
                m_BRCCHandler.Unregister(lbh, 0);
                this.m_ContentHandler.Message.SetMessage("consolidation.lgg", "IDS_CONS_052");
                m_FlowManager.GotoNext("BACK016");
            }
        }

        /// <summary>
        /// Builds and registers the RMC handler. It then writes the burn XML, updates the image
        /// list, shows the size and requests the media count.
        /// </summary>
        private void initBurnFromXML()
        {
            string installPath = PathHelper.GetInstallationPath();
            fileName = System.IO.Path.Combine(installPath, "sftcons.xml");

            rmcH = new RmcHandler2(this.m_BRCCHandler, this.m_ContentHandler);
            rmcH.PleaseInsertMediaFunc = delegate { PleaseInsertMediaFunc(); };
            rmcH.ReceivedMediaInfoFunc = new RmcHandler2.ReceivedMediaInfoFunction(ReceivedMediaInfoFunc);
            rmcH.MediaDetectedFunc = new RmcHandler2.MediaDetectedFunction(MediaDetectedFunc);
            rmcH.DetectedMediaFunc = new RmcHandler2.DetectedMediaFunction(DetectedMediaFunc);
            rmcH.WaitForMediaCanceledFunc = new RmcHandler2.WaitForMediaCanceledFunction(WaitForMediaCanceledFunc);
            rmcH.GetDeviceCountFunc = new RmcHandler2.GetDeviceCountFunction(GetDeviceCountFunc);
            rmcH.NotifyBurnInitStartedFunc = new RmcHandler2.NotifyBurnInitStartedFunction(notifyBurnInitStartedFunc);
            rmcH.NotifyStartSplitFunc = new RmcHandler2.NotifyStartSplitFunction(NotifyStartSplitFunc);
            rmcH.NotifySplitFailedFunc = new RmcHandler2.NotifySplitFailedFunction(NotifySplitFailed);
            rmcH.NotifyEndSplitFunc = new RmcHandler2.NotifyEndSplitFunction(notifySplitEnd);
            rmcH.ReUseIsoFunc = new RmcHandler2.ReUseIsoFunction(ReUseIsoFunc);
            rmcH.ErrorDiskFullFunc = new RmcHandler2.ErrorDiskFullFunction(ErrorDiskFullFunc);
            // Two callbacks share handlers here: a too-big report is treated like a full disk, and
            // an aborted split like a cancelled wait.
            rmcH.NotifyRpTooBigFunc = new RmcHandler2.NotifyRpTooBigFunction(ErrorDiskFullFunc);
            rmcH.NotifySplitAbortedFunc = new RmcHandler2.NotifySplitAbortedFunction(WaitForMediaCanceledFunc); 
            
            // Registered under HIGHID and 0. btnBack, btnCancel and notifyBurnInitStartedFunc
            // unregister both ids.
            m_BRCCHandler.Register(rmcH, RmcHandler2.HIGHID);
           m_BRCCHandler.Register(rmcH, 0);

            btnCancel.Enabled = true;
            MediaType = ST_MEDIA_TYPE.ST_MEDIA_NONE;
            UILoger.Log("avant createXML4Burn");

            lblFilesSize.Text = "";

            // The steps below run only if the folder unlock succeeds. Otherwise no XML is written
            // and no media count is requested from here.
            if (Helper.UnLockSystemRecoveryFolder(@"C:\System Recovery Vista"))
            {
                // The XML must exist first, because the list update, updateFileSize and
                // getMediaCountFromXml all read fileName.
                rmcH.createXML4Burn(@"C:\System Recovery Vista", fileName);

                UILoger.Log("avant getMediaCountFromXml " + fileName);

                RMCFilesManagement.updImgLst4VistaRepoArchiving(fileName, @"C:\System Recovery Vista");
                // Resets Images.lst to normal attributes after the list update has rewritten it.
                File.SetAttributes(Helper.GetUnicode(Path.Combine(@"C:\System Recovery Vista", "Images.lst")), FileAttributes.Normal);

                updateFileSize();

                rmcH.getMediaCountFromXml(fileName);
            }
        }

        /// <summary>
        /// Plain property bag for a drive's model, path and one flag per disc format. All flags
        /// start false.
        /// </summary>
        private class DriveInfo
        {
            private string _model;
            private string _path;
            private bool _isCD = false;
            private bool _isDVDP = false;
            private bool _isDVDM = false;
            private bool _isDVDPDL = false;
            private bool _isDVDMDL = false;
            private bool _isCDRW = false;
            private bool _isDVDPRW = false;
            private bool _isDVDMRW = false;

            public string model
            { get { return _model; } set { _model = value; } }
            public string path
            { get { return _path; } set { _path = value; } }
            public bool isCD
            { get { return _isCD; } set { _isCD = value; } }
            public bool isDVDP
            { get { return _isDVDP; } set { _isDVDP = value; } }
            public bool isDVDM
            { get { return _isDVDM; } set { _isDVDM = value; } }
            public bool isDVDPDL
            { get { return _isDVDPDL; } set { _isDVDPDL = value; } }
            public bool isDVDMDL
            { get { return _isDVDMDL; } set { _isDVDMDL = value; } }
            public bool isCDRW
            { get { return _isCDRW; } set { _isCDRW = value; } }
            public bool isDVDPRW
            { get { return _isDVDPRW; } set { _isDVDPRW = value; } }
            public bool isDVDMRW
            { get { return _isDVDMRW; } set { _isDVDMRW = value; } }

            public DriveInfo() { }
        }

        /// <summary>
        /// Disables Cancel and Next, then pushes the media count. Inside the unlocked folder it
        /// copies the images and registers the copy target, all between setting the crash flag and
        /// rolling back the Vista file. Then it starts the burn from the XML.
        /// </summary>
        private void launchBurning()
        {
            this.btnCancel.Enabled = false;
            this.btnNext.Enabled = false;
            this.m_ContentHandler.Push("burn_mediaNbr", nbMediaNeeded);
            String installPath = PathHelper.GetInstallationPath();
            // Recomputes the same sftcons.xml path into a local that hides the field.
            String fileName = System.IO.Path.Combine(installPath, "sftcons.xml");

            Vista2Win7Handler.setArchivingCrashFlag();
            if (Helper.UnLockSystemRecoveryFolder(@"C:\System Recovery Vista"))
            {
                Vista2Win7Handler.copyImagesFileVista();
                lbh = new LocalBackupHandler(this.m_BRCCHandler);
                // The target is targetLocation followed directly by "System Recovery", for
                // nbMediaNeeded media.
                lbh.RegisterCd(targetLocation + @"System Recovery", nbMediaNeeded);
                Vista2Win7Handler.rollBackVistaFile();
            }
            
            UILoger.Log("burnFromXMLEx");
            // uint.Parse throws if the stored RMC_DEVICE text is not an unsigned integer in range.
            rmcH.UpdateDeviceId(fileName, uint.Parse(this.m_ContentHandler.Find("RMC_DEVICE").ToString()));
            rmcH.burnFromXMLEx(fileName);

        }

        /// <summary>
        /// Marks the run as a Vista consolidation, releases both handler ids and moves the flow to
        /// CONS004.
        /// </summary>
        private void notifyBurnInitStartedFunc()
        {
            this.m_ContentHandler.Push("conso_vista", true);
            m_BRCCHandler.Unregister(rmcH, 0);
            m_BRCCHandler.Unregister(rmcH, RmcHandler2.HIGHID);

            this.GotoNext("CONS004");
        }

        private void beginMediaCreation(int mediaIndex, int NbMediaNeeded)
        {
        }

        /** DetectedMedia Functions Register **/
        public void MediaDetectedFunc(ST_MEDIA_TYPE media, ST_DISC_TYPE discType, bool isAllowedMedia)
        {
            // Clears the label first, so allowed media leave it empty. For disallowed media the
            // branches are tested in order and the first match wins. Flash, unknown media or an
            // unknown disc get the common message. Write-once CD and DVD types get
            // strNoRewritableMedia. A non-blank disc gets strNotBlankMedia. Any other case gets
            // strInvalidMedia1, formatted with the media name.
            UILoger.Log("MediaDetectedFunc Received with media : " + media.ToString());
            MediaType = media;
            lblMediaSelected.Text = "";

            if (!isAllowedMedia)
            {
                if (media == ST_MEDIA_TYPE.ST_MEDIA_TYPE_FlashMemory || media == ST_MEDIA_TYPE.ST_MEDIA_TYPE_UNKNOWN || discType == ST_DISC_TYPE.ST_DISC_TYPE_UNKNOWN)
                {
                    lblMediaSelected.Text = m_LabelTool.getCommonLabel("IDS_DS_086");
                }
                else if (media == ST_MEDIA_TYPE.ST_MEDIA_TYPE_CD_R || media == ST_MEDIA_TYPE.ST_MEDIA_TYPE_DVD_MINUS_R || media == ST_MEDIA_TYPE.ST_MEDIA_TYPE_DVDMDL
                    || media == ST_MEDIA_TYPE.ST_MEDIA_TYPE_DVD_PLUS_R || media == ST_MEDIA_TYPE.ST_MEDIA_TYPE_DVDPDL)
                {
                    lblMediaSelected.Text = strNoRewritableMedia;
                }
                else if (media == ST_MEDIA_TYPE.ST_MEDIA_TYPE_FlashMemory)
                {
                    lblMediaSelected.Text = String.Format(m_LabelTool.getLabel("IDS_RMC_153"), m_LabelTool.getLabel("IDS_RMC_" + media));
                }
                else if (discType != ST_DISC_TYPE.ST_DISC_TYPE_BLANK)
                {
                    lblMediaSelected.Text = strNotBlankMedia;
                }
                else
                {
                    lblMediaSelected.Text = String.Format(strInvalidMedia1, m_LabelTool.getLabel("IDS_RMC_" + media));
                }
                lblMediaSelected.Visible = true;
        }


        }
        
        /// <summary>
        /// Records the type. Only the two Blu-ray types hide pnlInvalidMedia; other types leave the
        /// panel as it is.
        /// </summary>
        public void DetectedMediaFunc(ST_MEDIA_TYPE MediaType, ST_DISC_TYPE DiscType)
        {
            this.MediaType = MediaType;
            switch (MediaType)
            {
                case ST_MEDIA_TYPE.ST_MEDIA_TYPE_BDR_SL:
                case ST_MEDIA_TYPE.ST_MEDIA_TYPE_BDRE:
                    {
                        pnlInvalidMedia.Visible = false;
                        break;
                    }
            }
        }

        /// <summary>
        /// Shows the waiting panel again while the handler asks for media.
        /// </summary>
        public void PleaseInsertMediaFunc()
        {
            panelWaiting.Visible = true;
        }

        /// <summary>
        /// Builds the media-info line, hides the waiting panel and enables Next and Back. The count
        /// it receives is shown but not stored in nbMediaNeeded.
        /// </summary>
        public void ReceivedMediaInfoFunc(ST_MEDIA_TYPE MediaType, int NbMediaNeeded, int CurrentMedia)
        {
            m_LabelTool.loadFile("rmc.lgg");
            UILoger.Log("Dans ReceivedMediaInfoFunc : MediaType = " + MediaType);
            // The key is the enum name appended to "IDS_RMC_", e.g. ST_MEDIA_TYPE_CD_R gives
            // "IDS_RMC_ST_MEDIA_TYPE_CD_R".
            strMediaType = m_LabelTool.getLabel("IDS_RMC_" + MediaType);
            UILoger.Log("strMediaType = IDS_RMC_" + MediaType + " = " + strMediaType);
            // IDS_RMC_144 is used when exactly one medium is needed and IDS_RMC_047 otherwise.
            // Both are formatted with the name as {0} and the count as {1}.
            string labelStr = NbMediaNeeded == 1 ? "IDS_RMC_144" : "IDS_RMC_047";


            lblMediaSelected.Text = string.Format(m_LabelTool.getLabel(labelStr),
                strMediaType, NbMediaNeeded);

            UILoger.Log("lblMediaSelected.Text " + lblMediaSelected.Text);
            panelWaiting.Visible = false;
            btnNext.Enabled = true;
            btnBack.Enabled = true;
        }
        /** DetectedMedia End **/

        public void WaitForMediaCanceledFunc()
        {
            // The tray is unlocked only when Back is enabled, which happens once a media-info or
            // split-end callback has run.
            if (btnBack.Enabled)
            {
                rmcH.UnlockTray();
            }
            // Puts the host back in its idle state, releases the handler and restarts the flow.
            m_FlowManager.m_HostForm.IsProcessRunning = false;
            EnableDisabledMenu(true);
            EnableDisabledNavBar(true);
            rmcH.Unregister();
            m_FlowManager.ResetFlow();
        }

        /// <summary>
        /// Ignores the count and starts waiting for media, passing 0.
        /// </summary>
        private void GetDeviceCountFunc(int DeviceCount)
        {
            rmcH.WaitForMedia(0);
        }

        private void ReUseIsoFunc()
        {
            // Answers the handler through m_BRCCHandler.dwRetVal, the same field btnCancel_Click
            // sets to 0.
            m_BRCCHandler.dwRetVal = 3;
        }

        private void NotifyStartSplitFunc()
        {
            // Replaces the waiting text while the split runs.
            lblWait.Text = m_LabelTool.getLabel("IDS_CONS_050");
        }

        /// <summary>
        /// Unregisters id 0 only, then shows a message box and exits the application.
        /// </summary>
        private void NotifySplitFailed()
        {
            m_BRCCHandler.Unregister(rmcH, 0);
            MessageBox.Show("Split Failed");
            Application.Exit();
        }
        /// <summary>
        /// Stores the count that launchBurning and btnNext_Click use. The media name is looked up
        /// after rmc.lgg is loaded, and the message after consolidation.lgg.
        /// </summary>
        private void notifySplitEnd(int nbMediaNeeded)
        {
            UILoger.Log("notifySplitEnd() : this.MediaType" + MediaType.ToString());
            this.nbMediaNeeded = nbMediaNeeded;
            pnlInvalidMedia.Visible = false;
            
            m_LabelTool.loadFile("rmc.lgg");
            strMediaType = m_LabelTool.getLabel("IDS_RMC_" + MediaType);

            m_LabelTool.loadFile("consolidation.lgg");
            
            lblMediaSelected.Text = string.Format(m_LabelTool.getLabel("IDS_CONS_053"), strMediaType, nbMediaNeeded);

            panelWaiting.Visible = false;
            btnNext.Enabled = true;
            btnBack.Enabled = true;
        }

        /// <summary>
        /// Also handles the too-big notification. It sets a Misc.lgg message and jumps to BACK016.
        /// </summary>
        private void ErrorDiskFullFunc()
        {
            this.m_ContentHandler.Message.SetMessage("Misc.lgg", "IDS_MISC_034");
            this.m_FlowManager.GotoNext("BACK016");
        }

        /// <summary>
        /// Each label is read after loadFile of its file: RMC.lgg for the cached messages,
        /// Consolidation.lgg for the page texts.
        /// </summary>
        private void changeLabel()
        {
            m_LabelTool.loadFile("RMC.lgg");
            strNotBlankMedia = m_LabelTool.getLabel("IDS_RMC_063");
            strInvalidMedia1 = m_LabelTool.getLabel("IDS_RMC_074");
            strNoRewritableMedia = m_LabelTool.getLabel("IDS_RMC_113");

            m_LabelTool.loadFile("Consolidation.lgg");
            this.lblWait.Text = m_LabelTool.getLabel("IDS_CONS_004");
            this.btnBack.Text = m_LabelTool.getCommonLabel("IDS_DS_025");
            this.btnCancel.Text = m_LabelTool.getCommonLabel("IDS_DS_029");
            this.btnNext.Text = m_LabelTool.getCommonLabel("IDS_DS_039");
            this.lblTitle.Text = m_LabelTool.getLabel("IDS_CONS_022");
            this.acPowerMessage.lblMessage.Text = m_LabelTool.getCommonLabel("IDS_DS_071");
            lblMediaSelected.Text = m_LabelTool.getLabel("IDS_CONS_057");

            lblFilesSize.Text = "";

        }

        /// <summary>
        /// Reads the total size from the XML and falls through to smaller units while the value is
        /// below 0.01. For example, 5,242,880 bytes gives 5 with IDS_BKP_229, and 5,000 gives 4.88
        /// with IDS_BKP_353. Only 5 bytes reaches IDS_BKP_352 with 5.
        /// </summary>
        private void updateFileSize()
        {
            UILoger.Log("Before calling UnLockSystemRecoveryFolder");  
            UILoger.Log("UnLockSystemRecoveryFolder ok");  
            m_LabelTool.loadFile("Backup.lgg");


            long fileSizes = RMCFilesManagement.getTotalFilesSize(fileName);
            UILoger.Log(String.Format("Taille repos vista: {0}", fileSizes));
            float sizeInMegaOctets = fileSizes / 1024.0f / 1024.0f;
            string key = "IDS_BKP_229";
            if (sizeInMegaOctets < 0.01)
            {
                sizeInMegaOctets = fileSizes / 1024.0f;
                key = "IDS_BKP_353";
            }
            if (sizeInMegaOctets < 0.01)
            {
                sizeInMegaOctets = fileSizes;
                key = "IDS_BKP_352";
            }

            // The value is rounded to two decimals before formatting.
            string sizeInMegaOctetsMessage = string.Format(m_LabelTool.getLabel(key), Math.Round(sizeInMegaOctets, 2));
            m_LabelTool.loadFile("Misc.lgg");

            UILoger.Log("IDS_MISC_049 " + string.Format(m_LabelTool.getLabel("IDS_MISC_049"), sizeInMegaOctetsMessage));


            lblFilesSize.Text = string.Format(m_LabelTool.getLabel("IDS_MISC_049"), sizeInMegaOctetsMessage);
            // Restores Consolidation.lgg as the loaded file, which the page's other labels are
            // read from.
            m_LabelTool.loadFile("Consolidation.lgg");

            UILoger.Log("lblFilesSize.Text " + lblFilesSize.Text);



        }
        #endregion

        #region Form and control events

        /// <summary>
        /// IsProcessRunning is cleared in both paths. While waiting for media, Cancel only answers
        /// the handler with dwRetVal 0, disables itself and stays on the page. Otherwise it unlocks
        /// the tray, releases both ids and cancels the flow.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            UILoger.Log("btnCancel_Click " + RmcHandler2.RmcCurrentStatus.WaitingForMedia.ToString());
            this.m_FlowManager.m_HostForm.IsProcessRunning = false;
            if (rmcH.CurrentStatus == RmcHandler2.RmcCurrentStatus.WaitingForMedia)
            {
                m_BRCCHandler.dwRetVal = 0;
                this.btnCancel.Enabled = false;
                UILoger.Log("btnCancel_Click");
                return;
            }

            rmcH.UnlockTray();
            m_BRCCHandler.Unregister(rmcH, 0);
            m_BRCCHandler.Unregister(rmcH, RmcHandler2.HIGHID);
            this.GotoCancel();
        }

        /// <summary>
        /// Releases both handler ids and the tray before going back.
        /// </summary>
        private void btnBack_Click(object sender, System.EventArgs e)
        {
            m_BRCCHandler.Unregister(rmcH, 0);
            m_BRCCHandler.Unregister(rmcH, RmcHandler2.HIGHID);
            rmcH.UnlockTray();
            this.m_FlowManager.GotoBack();
        }


        /// <summary>
        /// The type and log data must be pushed before launchBurning, which leads to the page
        /// change.
        /// </summary>
        private void btnNext_Click(object sender, System.EventArgs e)
        {
            this.m_ContentHandler.Push("burn_mediaType", MediaType);
            
            //LOG BEGIN
            LogInfo logInfo = new LogInfo();
            logInfo.ComponentId = LogInfo.Component.RMC;
            logInfo.MediaType = this.MediaType;
            logInfo.NbMedia= this.nbMediaNeeded;
            // Counts the repositories at the moment Next is pressed.
            logInfo.NbRepoTreated = RepoTools.GetCountRepos();
            this.m_ContentHandler.Push("LOG2SAVE", logInfo);
            //LOG END 
            
            launchBurning();
        }
        #endregion

        /// <summary>
        /// Any status other than Online shows the warning in row 2 at 130 px. On working areas 600
        /// px tall or less it also turns on scrolling. Online collapses the row to 0 and hides the
        /// warning.
        /// </summary>
        private void ACPowerChanged(STUICore.PowerManagement.ACLineStatus onBattery)
        {
            if (onBattery != STUICore.PowerManagement.ACLineStatus.Online)
            {
                this.tlpGeneral.RowStyles[2].Height = 130;
                if (Screen.GetWorkingArea(this).Height <= 600)
                {
                    this.AutoScroll = true;
                }
                this.acPowerMessage.Visible = true;
            }
            else
            {
                this.tlpGeneral.RowStyles[2].Height = 0;
                this.AutoScroll = false;
                this.acPowerMessage.Visible = false;
            }
        }
    }
}
