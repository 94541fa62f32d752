/*
 * Drives a wizard screen that measures the data to write, finds optical drives, waits for a
 * suitable blank disc and then starts burning. Every step branches on the content flag
 * "ADR_TYPE_ISO". Without it, an RmcHandler2 registered on m_BRCCHandler reports progress through
 * callbacks. With it, an AdrIsoHandler is called directly and device listing runs on a
 * BackgroundWorker. Control runs InitForm, getFilesSizeDone, CheckForDevices and
 * GetDevicesInfosDone, then either a drive choice or the media wait, whose callbacks fill the
 * labels until Next leads to ADM003. m_LabelTool holds one loaded label file at a time, so each
 * lookup depends on the last loadFile.
 */
using System;
using System.Collections.Generic;
using System.Text;
using STUICore;
using System.Windows.Forms;
using SftBRCC;
using System.Drawing;
using System.Xml;
using STUICore.AppDrv;
using System.ComponentModel;
using ValtaDor;
using ValtaDor.Animation;
using DataSafeResources;
using Windows7.DesktopIntegration;
using System.IO;

namespace DataSafe.Net.Flow
{

    /// <summary>
    /// EN : Form to wait for DVD insertion (utilisé pour l'application)
    /// 
    /// </summary>
    public class ADM002 : DynamicForm, isftDriveContainer
    {
        #region variables

        /// <summary>
        /// Created only when the content flag ADR_TYPE_ISO is false; it reports the size of the
        /// recovery data through getFilesSizeDone and is unregistered there.
        /// </summary>
        GRCHandler grcHandler = null;

        /// <summary>
        /// RMC handler, rebuilt on each non-ISO CheckForDevices; it stays null in ISO mode, which
        /// is why the shared selection code checks it before use.
        /// </summary>
        RmcHandler2 rmcH = null;
        /// <summary>
        /// ISO-mode handler created in InitForm; every ISO branch uses it without a null check, so
        /// those branches rely on InitForm having run first.
        /// </summary>
        AdrIsoHandler _adrIsoHandler = null;
  
        string targetLocation;

        /// <summary>
        /// Path relative to the installation folder, read from the host configuration in initRMC
        /// and combined again in launchBurning, so launchBurning needs initRMC to have run.
        /// </summary>
        string AppDrivXmlFilePath;
        /// <summary>
        /// Media type recorded by the single-argument ReceivedMediaInfoFunc and pushed as
        /// burn_mediaType; reset to ST_UNDEFINED in InitForm and btnBack_Click.
        /// </summary>
        ST_MEDIA_TYPE MediaType;

        /// <summary>
        /// Disc count reported by notifySplitEnd and pushed as burn_mediaNbr by launchBurning.
        /// </summary>
        int nbMediaNeeded = 0;

        /// <summary>
        /// False while the user still has to confirm a drive from the list; btnNext_Click uses it
        /// to tell the confirming press from the burning press.
        /// </summary>
        bool oddSelected = false;

        /// <summary>
        /// Message texts cached by ChangeLabel and shown by MediaDetectedFunc when a disc is
        /// rejected.
        /// </summary>
        private string strNotBlankMedia;
        private string strInvalidMedia1;
        private string strNoRewritableMedia;
        #endregion

        #region constructeur

        /// <summary>
        /// Builds the designer controls only; all runtime state is set up in InitForm.
        /// </summary>
        public ADM002()
        {
            InitializeComponent();
        }

        #endregion

        #region InitForm
        /// <summary>
        /// Resets the screen to its waiting state, locks the menu and navigation bar, and starts
        /// measuring the data. Rmc.lgg is loaded first, so the navigation label and the IDS_RMC
        /// keys read by ChangeLabel come from it. In non-ISO mode the size arrives later through
        /// the GRCHandler callback. In ISO mode it is computed synchronously and getFilesSizeDone
        /// is called directly. Both paths continue into CheckForDevices.
        /// </summary>
        public override void InitForm()
        {
            m_LabelTool.loadFile("Rmc.lgg");

            //EN : set navigation bar elements
            NavBarContainer navBar = new NavBarContainer(m_FlowManager);
            navBar.AddElement(new NavBarElement(m_LabelTool.getLabel("IDS_RMC_117") /*Save to disc*/, "ADM002", false));
            RenderNavBar(navBar);

            //EN : Change Labels
            ChangeLabel();

            sftStateViewODDADM.SelectedTab = tbWait;
            flowWaiting.Visible = true;
            picWaiting.Animation = AnimationBase.AnimationType.Circle;

            pictureBox1.Image = Resources.GetImage(ResourceIDs.BigPictSearchingDrive);

            lblMediaSelected.Visible = false;
            lblMediaSelected.Text = "";

            lblInstruction.Visible = true;
            lblInstruction.AutoSize = true;

            lblFilesSize.Visible = false;

            // All three buttons stay disabled until the device list or a media callback enables
            // them.
            btnNext.Enabled = false;
            btnCancel.Enabled = false;
            btnBack.Enabled = false;

            pnlInvalidMedia.Visible = false;

            nbMediaNeeded = 0;
            MediaType = ST_MEDIA_TYPE.ST_UNDEFINED;

            oddSelected = false;
            m_FlowManager.m_HostForm.IsProcessRunning = true;
            EnableDisabledMenu(false);
            EnableDisabledNavBar(false);

            //EN : Init GRCHandler
            if (!(bool)m_ContentHandler.Find("ADR_TYPE_ISO"))
            {
                grcHandler = new GRCHandler(m_BRCCHandler);
                grcHandler.GetFileSizeDoneFunc = new GRCHandler.GetFileSizeDoneFunction(getFilesSizeDone);
                grcHandler.getFilesSizeAppDriv(0, PathHelper.GetRecoveryPartitionLetterPath());
            }
            else
            {
                _adrIsoHandler = new AdrIsoHandler();
                _adrIsoHandler.MainControl = m_FlowManager.m_HostForm;
                _adrIsoHandler.MediaDetectedFunc = MediaDetectedFunc;
                _adrIsoHandler.ReceivedMediaInfoFunc = ReceivedMediaInfoFunc;
                // Dividing by 1024 twice with integers truncates. For example, 5,000,000 gives
                // 4882 and then 4, so the size is always rounded down.
                long size = _adrIsoHandler.GetAdrIsoSize() / 1024 / 1024;
                getFilesSizeDone(size);
            }
        }
        
        #region getFilesSizeDone
        /// <summary>
        /// Formats the measured size into lblFilesSize and then starts device detection; in both
        /// modes this is how InitForm reaches CheckForDevices.
        /// </summary>
        void getFilesSizeDone(Int64 filesSize)
        {
            UILoger.Log("Enter getFilesSizeDone");
            float filesSizef = filesSize;

            m_LabelTool.loadFile("Backup.lgg");

            string strIDFileSize = "IDS_BKP_229"; // KB

            // Values of 1024 and above are divided by 1024 and use the larger unit label. For
            // example, 1536 becomes 1.5 with IDS_BKP_218, while 900 stays 900 with IDS_BKP_229;
            // Math.Round keeps two decimals.
            if (filesSize >= 1024)
            {
                strIDFileSize = "IDS_BKP_218"; // MB
                filesSizef = filesSizef / 1024;
            }
              
            string strFilesSize = string.Format(m_LabelTool.getLabel(strIDFileSize),Math.Round(filesSizef,2));

            // Backup.lgg supplied the unit label, while the surrounding sentence comes from
            // Misc.lgg, so the order of these loads matters.
            m_LabelTool.loadFile("Misc.lgg");

            lblFilesSize.Text = string.Format(m_LabelTool.getLabel("IDS_MISC_049"), strFilesSize);
            lblFilesSize.Visible = true;
            // Null in ISO mode, where no GRCHandler is created.
            if (grcHandler != null)
            {
                grcHandler.Unregister();
            }
            CheckForDevices();
        }
        #endregion
        #endregion

        #region CheckForDevices
        /// <summary>
        /// Also run by btnCheckDevices_Click, so it clears the drive list and returns to the
        /// waiting tab before each new scan. Each non-ISO scan creates a fresh RmcHandler2 in rmcH.
        /// Both modes end in GetDevicesInfosDone.
        /// </summary>
        void CheckForDevices()
        {
            UILoger.Log("Enter Check Devices");
            sftStateViewODDADM.SelectedTab = tbWait;
            flowDrives.Controls.Clear();
            m_FlowManager.m_HostForm.IsProcessRunning = true;
            EnableDisabledMenu(false);
            EnableDisabledNavBar(false);
       
            if (!(bool)m_ContentHandler.Find("ADR_TYPE_ISO"))
            {
                rmcH = new RmcHandler2(m_BRCCHandler);
                rmcH.GetDevicesInfosDoneFunc = new RmcHandler2.GetDevicesInfosDoneFunction(GetDevicesInfosDone);
                rmcH.GetDevicesInfos();
            }
            else
            {
                // GetLstDevices runs off the UI thread; a BackgroundWorker started from the UI
                // thread raises RunWorkerCompleted back on it, where the controls may be changed.
                BackgroundWorker bgw = new BackgroundWorker();
                bgw.DoWork += new DoWorkEventHandler(BgwGetDevicesDoWork);
                bgw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BgwGetDevicesRunWorkerCompleted);
                bgw.RunWorkerAsync();
            }
        }

        void BgwGetDevicesDoWork(object sender, DoWorkEventArgs e)
        {
            // The list becomes e.Result and is cast back to List<DeviceInfoEnum> in
            // BgwGetDevicesRunWorkerCompleted.
            e.Result = _adrIsoHandler.GetLstDevices();
        }

        void BgwGetDevicesRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // An exception thrown by GetLstDevices resurfaces when e.Result is read here.
            GetDevicesInfosDone((List<DeviceInfoEnum>)e.Result);
        }
        #endregion

        #region initRMC

        /// <summary>
        /// Wires every RmcHandler2 callback to this form, registers the handler with m_BRCCHandler
        /// under IDs 0 and HIGHID, prepares the job XML and asks the handler for the media count.
        /// Called after a drive is chosen and again from btnBack_Click. The registrations are
        /// removed in notifyBurnInitStartedFunc, ErrorDiskFullFunc and btnCancel_Click.
        /// </summary>
        void initRMC()
        {
            //EN : init RMC Handler
            m_FlowManager.m_HostForm.IsProcessRunning = true;
            EnableDisabledMenu(false);
            EnableDisabledNavBar(false);
            rmcH.PleaseInsertMediaFunc = new RmcHandler2.PleaseInsertMediaFunction(PleaseInsertMediaFunc);
            rmcH.ReceivedMediaInfoFunc = new RmcHandler2.ReceivedMediaInfoFunction(ReceivedMediaInfoFunc);
            rmcH.DetectedMediaFunc = new RmcHandler2.DetectedMediaFunction(DetectedMediaFunc);
            rmcH.MediaDetectedFunc = new RmcHandler2.MediaDetectedFunction(MediaDetectedFunc);
            rmcH.WaitForMediaCanceledFunc = new RmcHandler2.WaitForMediaCanceledFunction(WaitForMediaCanceledFunc);
            rmcH.NotifyStartSplitFunc = new RmcHandler2.NotifyStartSplitFunction(NotifyStartSplitFunc);
            rmcH.NotifySplitFailedFunc = new RmcHandler2.NotifySplitFailedFunction(NotifySplitFailed);
            rmcH.NotifyEndSplitFunc = new RmcHandler2.NotifyEndSplitFunction(notifySplitEnd);
            rmcH.NotifyBurnInitStartedFunc = new RmcHandler2.NotifyBurnInitStartedFunction(notifyBurnInitStartedFunc);

            rmcH.ErrorDiskFullFunc = new RmcHandler2.ErrorDiskFullFunction(ErrorDiskFullFunc);
            rmcH.ReUseIsoFunc = new RmcHandler2.ReUseIsoFunction(ReUseIsoFunc);
            rmcH.FailureGenericDeviceErrorFunc = new RmcHandler2.FailureGenericDeviceError(FailureGenericDeviceErrorFunc);

            // An oversized recovery partition is handled like a full disc, and an aborted split
            // like a cancelled wait.
            rmcH.NotifyRpTooBigFunc = new RmcHandler2.NotifyRpTooBigFunction(ErrorDiskFullFunc);

            rmcH.NotifySplitAbortedFunc = new RmcHandler2.NotifySplitAbortedFunction(WaitForMediaCanceledFunc);
            
            //EN : Register RMC Event
            m_BRCCHandler.Register(rmcH, 0);
            m_BRCCHandler.Register(rmcH, RmcHandler2.HIGHID);

            // updateXmlFile must run before getMediaCountFromXml so that the handler reads the
            // rewritten installation path.
            AppDrivXmlFilePath = m_FlowManager.m_HostForm.Configuration.AppDriveFilePath;

            string installPath = PathHelper.GetInstallationPath();
            string xmlFilePath = Path.Combine(installPath, AppDrivXmlFilePath);
            updateXmlFile(xmlFilePath);

            rmcH.setTargetDevice();
            rmcH.getMediaCountFromXml(xmlFilePath);
        }
        #endregion

        

        #region GetDevicesInfosDone

        /// <summary>
        /// Non-ISO completion callback; it passes the handler's collected device list to the shared
        /// overload.
        /// </summary>
        void GetDevicesInfosDone()
        {
            GetDevicesInfosDone(rmcH.RMCPInfo.LstDevices);
        }

        /// <summary>
        /// Chooses the next state from the drive count. With no drive, it shows the missing-drives
        /// tab and its rescan button. With several drives, it fills flowDrives with one SftOddDrive
        /// per device, indexed 0, 1, 2 in list order, preselects the first and waits for Next. With
        /// exactly one drive, it selects index 0 and starts waiting for media at once. Cancel is
        /// enabled in every case.
        /// </summary>
        void GetDevicesInfosDone(ICollection<DeviceInfoEnum> lstDevices)
        {
            UILoger.Log("Enter GetDevicesInfosDone");

      
            if (lstDevices == null || lstDevices.Count == 0)
            {
                UILoger.Log("GetDevicesInfosDone No drive");

                sftStateViewODDADM.SelectedTab = tbFlowDrivesMissing;
                m_FlowManager.m_HostForm.IsProcessRunning = false;
            }
            else
            {
                UILoger.Log("GetDevicesInfosDone: count=" + lstDevices.Count);

                if (lstDevices.Count > 1)
                {
                    lblSelectODD.Visible = true;
                    int index = 0;
                    foreach (DeviceInfoEnum device in lstDevices)
                    {
                        SftOddDrive oddDrv = new SftOddDrive(m_LabelTool);
                        oddDrv.Initialize(device.DeviceModel, device.DevicePath);
                        oddDrv.DriveIndex = index;
                        oddDrv.Enabled = true;
                        oddDrv.ClickBoxFunction = new roundContainer.ClickBoxFunction(ChangeDriveSelection);
                        // Every drive is created selected; calling ChangeDriveSelection on the
                        // first control below clears all the others.
                        oddDrv.Selected = true;
                        flowDrives.Controls.Add(oddDrv);
                        index++;
                    }



                    sftStateViewODDADM.SelectedTab = tbFlowDrives;
                    flowDrives.Visible = true;
                    SftOddDrive firstOddDrv = (flowDrives.Controls[0] as SftOddDrive);
                    ChangeDriveSelection(firstOddDrv, null);
                    if (!(bool)m_ContentHandler.Find("ADR_TYPE_ISO"))
                    {
                        if (rmcH != null)
                        {
                            if (rmcH.RMCPInfo != null)
                                rmcH.RMCPInfo.SelectedDevice = firstOddDrv.DriveIndex;
                        }
                    }
                    else
                    {
                        _adrIsoHandler.SelectedDriveIndex = firstOddDrv.DriveIndex;
                    }   
                    // Next now acts as the drive confirmation: btnNext_Click sets oddSelected and
                    // only then starts the media wait.
                    oddSelected = false;
                    btnNext.Enabled = true;
                    
                    m_FlowManager.m_HostForm.IsProcessRunning = false;
                }
                else
                {
                    // With one drive there is nothing to choose, so the flag is set now and the
                    // next Next press burns directly.
                    oddSelected = true;
                    if (!(bool)m_ContentHandler.Find("ADR_TYPE_ISO"))
                    {
                        if (rmcH != null)
                        {
                            if (rmcH.RMCPInfo != null)
                                rmcH.RMCPInfo.SelectedDevice = 0;
                        }
                        initRMC();
                    }
                    else
                    {
                        _adrIsoHandler.SelectedDriveIndex = 0;
                        AdrIsoStartWaitForMedia();
                    }
                }
            }
            btnCancel.Enabled = true;

            this.Invalidate();
            // Only the multi-drive branch adds controls, so this repeats the first-drive selection
            // there and does nothing otherwise.
            if (flowDrives.Controls.Count > 0)
            {
                ChangeDriveSelection(flowDrives.Controls[0], null);
            }
        }
        #endregion

        /// <summary>
        /// Makes drive selection exclusive: every other SftOddDrive is cleared, the sender is
        /// marked, and its DriveIndex is written to whichever handler is active. The sender must be
        /// an SftOddDrive, since it is cast without a check.
        /// </summary>
        private void ChangeDriveSelection(object sender, EventArgs e)
        {
            foreach (Control control in flowDrives.Controls)
            {
                if (control is SftOddDrive && control != sender) 
                {
                    (control as SftOddDrive).Selected = false;
                }
            }
            ((SftOddDrive)sender).Selected = true;
            if (!(bool)m_ContentHandler.Find("ADR_TYPE_ISO"))
            {
                if (rmcH != null)
                {
                    if (rmcH.RMCPInfo != null) 
                        rmcH.RMCPInfo.SelectedDevice = ((SftOddDrive)sender).DriveIndex;                    
                }
            }
            else
            {
                _adrIsoHandler.SelectedDriveIndex = ((SftOddDrive)sender).DriveIndex;
            }         
        }

        #region AdrIsoRefreshWaitForMedia
        /// <summary>
        /// Used by Back in ISO mode: it rebuilds the title from the allowed media and restarts
        /// through RefreshWaitForMedia, whereas AdrIsoStartWaitForMedia begins the first wait.
        /// </summary>
        void AdrIsoRefreshWaitForMedia()
        {
            AdrIsoWaitForMediaHelper();
            _adrIsoHandler.RefreshWaitForMedia(m_FlowManager.m_HostForm);
        }
        #endregion

        #region AdrIsoStartWaitForMedia
        void AdrIsoStartWaitForMedia()
        {
            AdrIsoWaitForMediaHelper();
            _adrIsoHandler.WaitForMedia(m_FlowManager.m_HostForm);
        }
        #endregion

        #region BgwWaitMediaDoWork
        /// <summary>
        /// Runs a media wait on a worker thread, taking the host form from the worker argument.
        /// </summary>
        void BgwWaitMediaDoWork(object sender, DoWorkEventArgs e)
        {
            _adrIsoHandler.WaitForMedia((Form)e.Argument);
        }
        #endregion

        #region bgwWaitMedia_RunWorkerCompleted
        void bgwWaitMedia_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }
        #endregion

        #region AdrIsoWaitForMediaHelper
        /// <summary>
        /// Collapses the ISO handler's allowed media types into the three display groups DVD,
        /// DVD_R_DL and CD_STD, then shows them in the title. Contains keeps each group once, so
        /// [DVD_RW, DVD_PLUS_R, CD_RW] yields [DVD, CD_STD]; types not named in the cases are left
        /// out.
        /// </summary>
        void AdrIsoWaitForMediaHelper()
        {
            List<ST_MEDIA_TYPE> allowedMedia = _adrIsoHandler.GetAllowedMediaType();
            List<ST_MEDIA_TYPE> lstAllowedMedia = new List<ST_MEDIA_TYPE>();
            foreach (ST_MEDIA_TYPE mt in allowedMedia)
            {
                switch (mt)
                {
                    case ST_MEDIA_TYPE.ST_MEDIA_DVD:
                    case ST_MEDIA_TYPE.ST_MEDIA_TYPE_DVD_RW:
                    case ST_MEDIA_TYPE.ST_MEDIA_TYPE_DVD_PLUS_RW:
                    case ST_MEDIA_TYPE.ST_MEDIA_TYPE_DVD_PLUS_R:
                        if (!lstAllowedMedia.Contains(ST_MEDIA_TYPE.ST_MEDIA_DVD))
                        {
                            lstAllowedMedia.Add(ST_MEDIA_TYPE.ST_MEDIA_DVD);
                        }
                        break;
                    case ST_MEDIA_TYPE.ST_MEDIA_TYPE_DVDMDL:
                    case ST_MEDIA_TYPE.ST_MEDIA_TYPE_DVDPDL:
                        if (!lstAllowedMedia.Contains(ST_MEDIA_TYPE.ST_DVD_R_DL))
                        {
                            lstAllowedMedia.Add(ST_MEDIA_TYPE.ST_DVD_R_DL);
                        }
                        break;
                    case ST_MEDIA_TYPE.ST_MEDIA_CD_STD:
                    case ST_MEDIA_TYPE.ST_MEDIA_TYPE_CD_RW:
                        if (!lstAllowedMedia.Contains(ST_MEDIA_TYPE.ST_MEDIA_CD_STD) )
                        {
                            lstAllowedMedia.Add(ST_MEDIA_TYPE.ST_MEDIA_CD_STD);                            
                        }
                        break;
                }
            }
            // The source list must hold at least one entry, because its last element is read here.
            if (allowedMedia[allowedMedia.Count - 1] == ST_MEDIA_TYPE.ST_MEDIA_BD_ROM)
            {
                allowedMedia.RemoveAt(allowedMedia.Count - 1);
            }
            PleaseInsertMediaFunc(lstAllowedMedia);
        }
        #endregion

        #region GetSelectedDriveId
        /// <summary>
        /// Returns the DriveLetter of the first selected sftDrive in flowDrives, or an empty string
        /// when none is selected.
        /// </summary>
        public string GetSelectedDriveId()
        {
            foreach (Control control in flowDrives.Controls)
            {
                if (control is sftDrive)
                {
                    sftDrive drv = control as sftDrive;
                    if (drv.Selected)
                    {
                        return drv.DriveLetter;
                    }
                }
            }
            return "";
        }
        #endregion

        #region sftDrive_Selection
        /// <summary>
        /// Applies a click on an sftDrive. The drive flagged JustSelected becomes selected and its
        /// DriveIndex goes to the active handler; all other drives are cleared.
        /// </summary>
        public void sftDrive_Selection()
        {
            foreach (Control control in flowDrives.Controls)
            {
                if (control is sftDrive)
                {
                    sftDrive drv = control as sftDrive;
                    if (drv.JustSelected)
                    {
                        drv.Selected = true;
                        if (!(bool)m_ContentHandler.Find("ADR_TYPE_ISO"))
                        {
                            if (rmcH != null)
                            {
                                if (rmcH.RMCPInfo != null) rmcH.RMCPInfo.SelectedDevice = drv.DriveIndex;

                            }
                        }
                        else
                        {
                            _adrIsoHandler.SelectedDriveIndex = drv.DriveIndex;
                        }
                        
                    }
                    else
                    {
                        drv.Selected = false;
                    }
                }
            }
        }
        #endregion



        #region updateXmlFile
        /// <summary>
        /// Rewrites the job XML so the FullPath entry tagged sft='%installPath%' points to the real
        /// installation folder. A missing file, or XML that fails to parse, leaves the file
        /// untouched and raises no error. XmlResolver is null, so no external resources are fetched
        /// while loading.
        /// </summary>
        private void updateXmlFile(string xmlFilePath)
        {
            if (!File.Exists(xmlFilePath))
                return;

        
            XmlDocument xdoc = new XmlDocument();
            xdoc.XmlResolver = null;
            try
            {
                xdoc.Load(xmlFilePath);
            }
            catch (XmlException)
            {  
                return;
            }
            


            xdoc.CreateNavigator();
            // Only a FullPath node whose first child is a CDATA section is rewritten; any other
            // shape leaves the file as it is.
            XmlNode result = xdoc.SelectSingleNode("/Factory/FILE/FullPath[@sft='%installPath%']");
            if (result != null && result.HasChildNodes &&
                result.FirstChild.NodeType == XmlNodeType.CDATA)
            {
                // For example, with installation path X:\Inst the CDATA text C:\%installPath%\Data
                // becomes X:\Inst\Data; text without that literal prefix is kept unchanged.
                string setContent = result.FirstChild.Value.Replace(@"C:\%installPath%", PathHelper.GetInstallationPath());
                result.Attributes.Remove(xdoc.CreateAttribute("sft"));
                // RemoveAll drops the node's attributes and children, including sft, so a later
                // call no longer matches and the rewrite happens at most once per file.
                result.RemoveAll();
                result.AppendChild(xdoc.CreateCDataSection(setContent));

              
                try
                {
                    // The file is saved as UTF-16. Only XmlException is caught and logged; other
                    // I/O exceptions reach the caller.
                    XmlTextWriter outXmlFile = new XmlTextWriter(xmlFilePath, Encoding.Unicode);

                    xdoc.WriteTo(outXmlFile);
                    outXmlFile.Formatting = Formatting.Indented;
                    outXmlFile.Flush();
                    outXmlFile.Close();
                }
                catch (XmlException err)
                {
                    UILoger.Log("FAILED TO CREATE DEFAULT PROFILE " + err.Message);
                }
            }
        }
        #endregion

        #region notifyBurnInitStartedFunc
        /// <summary>
        /// Burning has begun, so in non-ISO mode both handler registrations are dropped before the
        /// flow moves to ADM003.
        /// </summary>
        private void notifyBurnInitStartedFunc()
        {
            if (!(bool)m_ContentHandler.Find("ADR_TYPE_ISO") && m_BRCCHandler != null)
            {
                m_BRCCHandler.Unregister(rmcH, RmcHandler2.HIGHID);
                m_BRCCHandler.Unregister(rmcH, 0);
            }

            GotoNext("ADM003");
        }
        #endregion

        #region notifySplitEnd
        /// <summary>
        /// Called when the split finishes. It stores the disc count for launchBurning and shows how
        /// many discs of the detected type are needed. The label key is IDS_MISC_ plus the enum
        /// name of RMCPInfo.MediaType, which DetectedMediaFunc or MediaDetectedFunc set earlier.
        /// One disc selects IDS_MISC_052 and any other count IDS_MISC_013; Next and Back are then
        /// enabled.
        /// </summary>
        private void notifySplitEnd(int nbMediaNeeded)
        {
            this.nbMediaNeeded = nbMediaNeeded;
            pnlInvalidMedia.Visible = false;
            m_LabelTool.loadFile("misc.lgg");
            UILoger.Log("test IDS_MISC_ST_MEDIA_DVDDASHR " + m_LabelTool.getLabel("IDS_MISC_ST_MEDIA_DVDDASHR"));
            
            string strMediaType = m_LabelTool.getLabel("IDS_MISC_" + rmcH.RMCPInfo.MediaType);
            UILoger.Log("strMediaType " + strMediaType);
            string strSentence = nbMediaNeeded == 1 ? "IDS_MISC_052" : "IDS_MISC_013";

            lblMediaSelected.Text = String.Format(m_LabelTool.getLabel(strSentence), strMediaType, nbMediaNeeded);

            
            flowWaiting.Visible = false;
            lblInstruction.Visible = false;
            lblMediaSelected.Visible = true;
            btnNext.Enabled = true;
            btnBack.Enabled = true;
            
        }
        #endregion

        #region launchBurning
        /// <summary>
        /// Starts the non-ISO burn. The disc count and media type are pushed for later screens, the
        /// selected drive index is written into the job XML, and the handler burns from that same
        /// file.
        /// </summary>
        void launchBurning()
        {
            //EN : Start RMCHandler
            btnNext.Enabled = false;
            m_ContentHandler.Push("burn_mediaNbr", nbMediaNeeded);
            m_ContentHandler.Push("burn_mediaType", MediaType);

            string installPath = PathHelper.GetInstallationPath();
            string xmlFilePath = Path.Combine(installPath, AppDrivXmlFilePath);
            rmcH.UpdateDeviceId(xmlFilePath, (uint)rmcH.RMCPInfo.SelectedDevice);

            rmcH.burnFromXMLEx(xmlFilePath);
        }
        #endregion

        #region DetectedMediaFunc
        /// <summary>
        /// Stores the reported type in RMCPInfo. The invalid-media panel is hidden only when the
        /// disc is blank or the type value is -15 or -14; any other disc returns early and leaves
        /// the panel as it was.
        /// </summary>
        public void DetectedMediaFunc(ST_MEDIA_TYPE MediaType, ST_DISC_TYPE DiscType)
        {
            rmcH.RMCPInfo.MediaType = MediaType;

            if (DiscType != ST_DISC_TYPE.ST_DISC_TYPE_BLANK && (int)MediaType != -15 && (int)MediaType != -14)
                return;
            pnlInvalidMedia.Visible = false;
        }
        #endregion

        #region PleaseInsertMediaFunc
        /// <summary>
        /// EN : Called when RMC Handler is waiting for an insertion or a selection of Disc
        /// FR : Appellé quand le RMCHandler attend l'insertion ou la selection d'une Disque
        /// </summary>
        /// <param name="evt"></param>
        public void PleaseInsertMediaFunc(BRCCEvent evt)
        {
            //Try parsing the first element
            int val = int.Parse(evt.VP2.ToString());
            List<ST_MEDIA_TYPE> lstAllowedMedia = new List<ST_MEDIA_TYPE>();

            //Media disponibles
            if ((val & (int)ST_MEDIA_TYPE.ST_DVD_R_DL) == (int)ST_MEDIA_TYPE.ST_DVD_R_DL)
            {
                lstAllowedMedia.Add(ST_MEDIA_TYPE.ST_DVD_R_DL);
            }
            if ((val & (int)ST_MEDIA_TYPE.ST_MEDIA_DVD) == (int)ST_MEDIA_TYPE.ST_MEDIA_DVD)
            {
                lstAllowedMedia.Add(ST_MEDIA_TYPE.ST_MEDIA_DVD);
            }
            if ((val & (int)ST_MEDIA_TYPE.ST_MEDIA_CD_STD) == (int)ST_MEDIA_TYPE.ST_MEDIA_CD_STD)
            {
                lstAllowedMedia.Add(ST_MEDIA_TYPE.ST_MEDIA_CD_STD);
            }

            PleaseInsertMediaFunc(lstAllowedMedia);
        }
        #endregion

        #region PleaseInsertMediaFunc
        /// <summary>
        /// Builds the title from the allowed types. The array has four slots and the last one
        /// starts with the BD_ROM label. Each list entry overwrites the next slot with the
        /// IDS_MISC_055 sentence, so the list may hold at most four entries. For example, [DVD]
        /// gives the DVD sentence, two empty strings and the BD_ROM label as the IDS_MISC_054
        /// arguments.
        /// </summary>
        public void PleaseInsertMediaFunc(List<ST_MEDIA_TYPE> lstAllowedMedia)
        {
            btnCancel.Enabled = true;
            sftStateViewODDADM.SelectedTab = tbWait;

            m_LabelTool.loadFile("misc.lgg");
            string[] strTargetMedia = { "", "", "", m_LabelTool.getLabel("IDS_MISC_" + ST_MEDIA_TYPE.ST_MEDIA_BD_ROM) };
            string strSentence = m_LabelTool.getLabel("IDS_MISC_055");

            int i = 0;
            foreach (ST_MEDIA_TYPE t in lstAllowedMedia)
            {
                strTargetMedia[i] = string.Format(strSentence, m_LabelTool.getLabel("IDS_MISC_" + t));
                i++;
            }


            lblTitle.Text = String.Format(m_LabelTool.getLabel("IDS_MISC_054"), strTargetMedia);
        }
        #endregion


        #region MediaDetectedFunc
        /// <summary>
        /// Explains why an inserted disc is rejected, or hides the message when isAllowedMedia is
        /// true. The type is recorded in RMCPInfo when that exists, and rmc.lgg is loaded before
        /// the keys below are read.
        /// </summary>
        public void MediaDetectedFunc(ST_MEDIA_TYPE media, ST_DISC_TYPE discType, bool isAllowedMedia)
        {
            UILoger.Log("MediaDetectedFunc Received with media : " + media);
            if (rmcH != null)
            {
                if (rmcH.RMCPInfo != null)
                    rmcH.RMCPInfo.MediaType = media;
            }
            lblMediaSelected.Text = "";
                   m_LabelTool.loadFile("rmc.lgg");
            if (!isAllowedMedia)
            {
                // Type values -15 or -14, or an unknown disc type, show the common IDS_DS_086
                // text. Otherwise the message depends on the media type and, in the default case,
                // on whether the disc is blank.
                if ((int)media == -15 || (int)media == -14 || discType == ST_DISC_TYPE.ST_DISC_TYPE_UNKNOWN)
                {
                    lblMediaSelected.Text = m_LabelTool.getCommonLabel("IDS_DS_086");
                }
                else
                    switch (media)
                    {
                        // These three types get the cached strNoRewritableMedia text.
                        case ST_MEDIA_TYPE.ST_MEDIA_TYPE_CD_R:
                        case ST_MEDIA_TYPE.ST_MEDIA_TYPE_DVD_MINUS_R:
                        case ST_MEDIA_TYPE.ST_MEDIA_TYPE_DVD_PLUS_R:
                            lblMediaSelected.Text = strNoRewritableMedia;
                            break;
                        case ST_MEDIA_TYPE.ST_MEDIA_TYPE_BDR_SL:
                            // The IDS_RMC_153 sentence is filled with the label keyed by IDS_RMC_
                            // plus the enum name.
                            lblMediaSelected.Text = string.Format(m_LabelTool.getLabel("IDS_RMC_153"), m_LabelTool.getLabel("IDS_RMC_" + media));
                            break;
                        default:
                            if (discType != ST_DISC_TYPE.ST_DISC_TYPE_BLANK)
                            {
                                lblMediaSelected.Text =  strNotBlankMedia;
                            }
                            else
                            {
                                //ne pas supprimer
                                lblMediaSelected.Text = string.Format(strInvalidMedia1, m_LabelTool.getLabel("IDS_RMC_" + media.ToString()));
                            }
                            break;
                    }
                lblMediaSelected.Visible = true;
            }
            else
            {
                lblMediaSelected.Visible = false;
            }
        }
        #endregion

        #region ReceivedMediaInfoFunc
        /// <summary>
        /// Records the type for burn_mediaType and shows a one-disc message through the
        /// three-argument overload. It then clears the host form's NotifyOddDeciveChanged and
        /// DeviceNotification handlers.
        /// </summary>
        public void ReceivedMediaInfoFunc(ST_MEDIA_TYPE mediaType)
        {
            this.MediaType = mediaType;
            ReceivedMediaInfoFunc(mediaType, 1, 1);
            m_FlowManager.m_HostForm.NotifyOddDeciveChanged = null;
            m_FlowManager.m_HostForm.DeviceNotification = null;
            
        }
        #endregion

        #region ReceivedMediaInfoFunc
        /// <summary>
        /// Shows the media type and needed disc count, then enables Next and Back. The message
        /// rules match notifySplitEnd, but the type comes from the argument and nothing is stored.
        /// </summary>
        public void ReceivedMediaInfoFunc(ST_MEDIA_TYPE MediaType, int NbMediaNeeded, int CurrentMedia)
        {
        
            m_LabelTool.loadFile("misc.lgg");
            UILoger.Log("test IDS_MISC_ST_MEDIA_DVDDASHR " + m_LabelTool.getLabel("IDS_MISC_ST_MEDIA_DVDDASHR"));
            string strMediaType = m_LabelTool.getLabel("IDS_MISC_" + MediaType);
            UILoger.Log("test " + strMediaType + " " + strMediaType);
            string strSentence = NbMediaNeeded == 1 ? "IDS_MISC_052" : "IDS_MISC_013";

            lblMediaSelected.Text = String.Format(m_LabelTool.getLabel(strSentence), strMediaType, NbMediaNeeded);

            flowWaiting.Visible = false;
            lblInstruction.Visible = false;
            lblMediaSelected.Visible = true;
            btnNext.Enabled = true;
            btnBack.Enabled = true;
        }
        #endregion



        #region WaitForMediaCanceledFunc
        /// <summary>
        /// EN : Called when RMC Handler cancel WaitForMedia.
        /// </summary>
        public void WaitForMediaCanceledFunc()
        {
            if (btnBack.Enabled) //EN : check unlock only for user cancel
            {
                rmcH.UnlockTray();
            }

            // In every case the running-process flag is cleared, the menu and navigation bar are
            // unlocked, and the flow is reset.
            RunningProcessManagement.SetFlagOk();
            m_FlowManager.m_HostForm.IsProcessRunning = false;
            EnableDisabledMenu(true);
            EnableDisabledNavBar(true);
            m_FlowManager.ResetFlow();
        }
        #endregion

        #region NotifyStartSplitFunc
        /// <summary>
        /// Replaces the wait text with IDS_MISC_011 while the split runs.
        /// </summary>
        private void NotifyStartSplitFunc()
        {
            m_LabelTool.loadFile("misc.lgg");
            lblWait.Text = m_LabelTool.getLabel("IDS_MISC_011");
        }
        #endregion

        #region notifySplitFailed
        /// <summary>
        /// Shows IDS_RMC_064 with Next disabled and Back enabled, so Back, which re-runs initRMC,
        /// is the way to retry. misc.lgg is reloaded afterwards so later lookups find the Misc
        /// keys.
        /// </summary>
        private void NotifySplitFailed()
        {
            pnlInvalidMedia.Visible = false;
            m_LabelTool.loadFile("rmc.lgg");
            lblMediaSelected.Text = m_LabelTool.getLabel("IDS_RMC_064");

            m_LabelTool.loadFile("misc.lgg");
            
            flowWaiting.Visible = false;
            lblInstruction.Visible = false;
            lblMediaSelected.Visible = true;
            btnNext.Enabled = false;
            btnBack.Enabled = true;
        }
        #endregion

        #region ErrorDiskFullFunc
        /// <summary>
        /// Also bound to NotifyRpTooBigFunc. It drops both registrations, stores the IDS_MISC_034
        /// message in the content handler and moves the flow to BACK016.
        /// </summary>
        void ErrorDiskFullFunc()
        {
            //EN : Unregister event
            m_BRCCHandler.Unregister(rmcH, RmcHandler2.HIGHID);
            m_BRCCHandler.Unregister(rmcH, 0);
            m_ContentHandler.Message.SetMessage("Misc.lgg", "IDS_MISC_034");//ErrorDiskFull
            m_FlowManager.GotoNext("BACK016");
        }
        #endregion

        #region ReUseIsoFunc
        /// <summary>
        /// Answers the handler's reuse-ISO callback through m_BRCCHandler.dwRetVal, which is set to
        /// 3 here.
        /// </summary>
        void ReUseIsoFunc()
        {
            m_BRCCHandler.dwRetVal = 3;
        }
        #endregion

        #region FailureGenericDeviceErrorFunc
        /// <summary>
        /// Ends the RMC session through rmcH.Unregister rather than m_BRCCHandler, then shows the
        /// same IDS_MISC_034 message at BACK016 as ErrorDiskFullFunc.
        /// </summary>
        void FailureGenericDeviceErrorFunc()
        {
            rmcH.Unregister();
            m_ContentHandler.Message.SetMessage("Misc.lgg", "IDS_MISC_034");//ErrorDiskFull
            m_FlowManager.GotoNext("BACK016");
        }
        #endregion

        #region Click Event
        /// <summary>
        /// EN : Click Event
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            UILoger.Log("btnCancel_Click " + RmcHandler2.RmcCurrentStatus.WaitingForMedia);
            m_FlowManager.m_HostForm.IsProcessRunning = false;

            btnCancel.Enabled = false;

            // In non-ISO mode, a handler still waiting for media is answered by setting dwRetVal
            // to 0 and returning, without unlocking the tray or leaving the screen. Otherwise the
            // tray is unlocked, both registrations are dropped and the flow is cancelled. In ISO
            // mode the handler is told to stop waiting before cancelling.
            if (!(bool)m_ContentHandler.Find("ADR_TYPE_ISO"))
            {
                if (rmcH.CurrentStatus == RmcHandler2.RmcCurrentStatus.WaitingForMedia)
                {
                    m_BRCCHandler.dwRetVal = 0;
                    UILoger.Log("btnCancel_Click" );
                    return;
                }
                rmcH.UnlockTray();

                m_BRCCHandler.Unregister(rmcH, RmcHandler2.HIGHID);
                m_BRCCHandler.Unregister(rmcH, 0);
                GotoCancel();
            }
            else
            {
                _adrIsoHandler.CancelWaiting();
                GotoCancel();
            }
        }

        /// <summary>
        /// Discards the result of the current wait and starts over. Labels and buttons return to
        /// the waiting state, the count and media type are reset, and the wait restarts through
        /// initRMC or AdrIsoRefreshWaitForMedia. lblWait reads IDS_MISC_008 from whichever label
        /// file is loaded at that moment.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            sftStateViewODDADM.SelectedTab = tbWait;
            flowWaiting.Visible = true;
            lblWait.Text = m_LabelTool.getLabel("IDS_MISC_008");
            lblMediaSelected.Visible = false;
            lblInstruction.Visible = true;
            lblMediaSelected.Text = "";

            btnNext.Enabled = false;
            btnCancel.Enabled = false;
            btnBack.Enabled = false;

            pnlInvalidMedia.Visible = false;
            
            nbMediaNeeded = 0;
            MediaType = ST_MEDIA_TYPE.ST_UNDEFINED;
            if (!(bool)m_ContentHandler.Find("ADR_TYPE_ISO"))
            {
                initRMC();
            }
            else
            {
                AdrIsoRefreshWaitForMedia();
            }
        }

        /// <summary>
        /// Works as a two-phase button. While oddSelected is false, a press confirms the chosen
        /// drive, hides the selection prompt and starts the media wait with Next disabled. Once it
        /// is true, a press starts burning: launchBurning in non-ISO mode, or in ISO mode pushing a
        /// count and index of 1, the media type and the handler itself before moving to ADM003.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            if (oddSelected)
            {
                if (!(bool)m_ContentHandler.Find("ADR_TYPE_ISO"))
                {
                    launchBurning();
                }
                else
                {
                    m_ContentHandler.Push("burn_mediaNbr", 1);
                    m_ContentHandler.Push("burn_mediaIdx", 1);
                    m_ContentHandler.Push("burn_mediaType", MediaType);
                    m_ContentHandler.Push("ADR_ISO_HANDLER", _adrIsoHandler);
                    GotoNext("ADM003");
                }
            }
            else
            {
                oddSelected = true;
                btnNext.Enabled = false;

                lblSelectODD.Visible = false;
                if (!(bool)m_ContentHandler.Find("ADR_TYPE_ISO"))
                {
                    initRMC();
                }
                else
                {
                    AdrIsoStartWaitForMedia();
                }
            }

        }
        #endregion

        #region ChangeLabel
        /// <summary>
        /// EN : Change label with language file
        /// </summary>
        private void ChangeLabel()
        {
            // These IDS_RMC keys come from the label file loaded at call time, which is Rmc.lgg
            // when InitForm calls this method; the remaining keys follow the Misc.lgg load below.
            lblNoDevicesFound.Text = m_LabelTool.getLabel("IDS_RMC_075"); // "No drives have been detected on this machine";
            btnCheckDevices.Text = m_LabelTool.getLabel("IDS_RMC_076"); // "Check for devices"
            lblInstruction.Text = string.Format("{0}\r\n{1}\r\n{2}", m_LabelTool.getLabel("IDS_RMC_124"), m_LabelTool.getLabel("IDS_RMC_093"), m_LabelTool.getLabel("IDS_BDDL_NOT_SUPPORTED"));


            strNotBlankMedia = m_LabelTool.getLabel("IDS_RMC_063");
            strInvalidMedia1 = m_LabelTool.getLabel("IDS_RMC_074");
            strNoRewritableMedia = m_LabelTool.getLabel("IDS_RMC_113");
            m_LabelTool.loadFile("Misc.lgg");
            lblWait.Text = m_LabelTool.getLabel("IDS_MISC_008");
            btnBack.Text = m_LabelTool.getCommonLabel("IDS_DS_025");
            btnCancel.Text = m_LabelTool.getCommonLabel("IDS_DS_029");
            btnNext.Text = m_LabelTool.getCommonLabel("IDS_DS_039");
            // Four empty arguments give a neutral title until PleaseInsertMediaFunc fills in the
            // allowed media.
            lblTitle.Text = String.Format(m_LabelTool.getLabel("IDS_MISC_054"), ""/*Cd*/, ""/*DVD*/, ""/*DVDDL*/ , "");

            lblSelectODD.Text = m_LabelTool.getLabel("IDS_MISC_050");
        }
        #endregion

        #region FFB005_Load
        /// <summary>
        /// Fills the labels when the form loads, using the same label-file rules as the call in
        /// InitForm.
        /// </summary>
        private void FFB005_Load(object sender, EventArgs e)
        {
            ChangeLabel();
        }
        #endregion

        /// <summary>
        /// Lets the user rescan after the missing-drives tab was shown.
        /// </summary>
        private void btnCheckDevices_Click(object sender, EventArgs e)
        {
            CheckForDevices();
        }

        /// <summary>
        /// Keeps the state view and drive panels matched to the available width. Each drive control
        /// is as wide as flowDrives minus its margins and a vertical scroll bar. For example, with
        /// tbFlowDrives at 542 pixels, flowDrives is 541, and with 3-pixel margins and a 17-pixel
        /// scroll bar a drive is 518.
        /// </summary>
        private void ADM002_Layout(object sender, LayoutEventArgs e)
        {
            sftStateViewODDADM.Width = flowMediaInserted.Width - sftStateViewODDADM.Margin.Horizontal;
            flowDrives.Height = tbFlowDrives.Height - 2;
            flowWaiting.Width = flpDevicesMissing.Width = flowDrives.Width = tbFlowDrives.Width - 1;
            foreach (Control control in flowDrives.Controls)
            {
                control.Width = flowDrives.Width - control.Margin.Left - control.Margin.Right - SystemInformation.VerticalScrollBarWidth;
            }
        }

        #region InitializeComponent
        /// <summary>
        /// Builds the designer layout. A three-row table holds the title, the content flow and the
        /// right-to-left button bar. The content flow holds the labels and sftStateViewODDADM,
        /// whose tabs tbWait, tbFlowDrivesMissing and tbFlowDrives are the states the code switches
        /// between via SelectedTab. pnlInvalidMedia is added to the form itself, outside the table.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ADM002));
            this.btnCancel = new ValtaDor.sftButton();
            this.btnBack = new ValtaDor.sftButton();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblTitle = new ValtaDor.sftLabel();
            this.btnNext = new ValtaDor.sftButton();
            this.flowWaiting = new System.Windows.Forms.Panel();
            this.lblWait = new ValtaDor.sftLabel();
            this.picWaiting = new ValtaDor.Animation.AnimationBase();
            this.flowMediaInserted = new System.Windows.Forms.FlowLayoutPanel();
            this.lblInstruction = new ValtaDor.sftLabel();
            this.lblFilesSize = new ValtaDor.sftLabel();
            this.lblMediaSelected = new ValtaDor.sftLabel();
            this.lblSelectODD = new ValtaDor.sftLabel();
            this.sftStateViewODDADM = new ValtaDor.sftStateView();
            this.tbWait = new System.Windows.Forms.TabPage();
            this.tbFlowDrivesMissing = new System.Windows.Forms.TabPage();
            this.flpDevicesMissing = new System.Windows.Forms.TableLayoutPanel();
            this.btnCheckDevices = new ValtaDor.sftButton();
            this.lblNoDevicesFound = new ValtaDor.sftLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tbFlowDrives = new System.Windows.Forms.TabPage();
            this.flowDrives = new System.Windows.Forms.FlowLayoutPanel();
            this.paneMsg = new System.Windows.Forms.FlowLayoutPanel();
            this.lblMsg = new ValtaDor.sftLabel();
            this.paneBtn = new ValtaDor.sftButtonBar();
            this.pnlInvalidMedia = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.tlpGeneralADM002 = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel1.SuspendLayout();
            this.flowWaiting.SuspendLayout();
            this.flowMediaInserted.SuspendLayout();
            this.sftStateViewODDADM.SuspendLayout();
            this.tbWait.SuspendLayout();
            this.tbFlowDrivesMissing.SuspendLayout();
            this.flpDevicesMissing.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.pictureBox1)).BeginInit();
            this.tbFlowDrives.SuspendLayout();
            this.paneMsg.SuspendLayout();
            this.paneBtn.SuspendLayout();
            this.pnlInvalidMedia.SuspendLayout();
            this.tlpGeneralADM002.SuspendLayout();
            this.SuspendLayout();
//            
//            btnCancel
//            
            this.btnCancel.AutoSize = true;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnCancel.HelpID = null;
            this.btnCancel.Location = new System.Drawing.Point(475, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 26);
            this.btnCancel.StyleName = "sftButtonBar";
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.WordWrap = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
//            
//            btnBack
//            
            this.btnBack.AutoSize = true;
            this.btnBack.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnBack.HelpID = null;
            this.btnBack.Location = new System.Drawing.Point(313, 8);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(75, 26);
            this.btnBack.StyleName = "sftButtonBar";
            this.btnBack.TabIndex = 0;
            this.btnBack.Text = "Back";
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.WordWrap = false;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
//            
//            flowLayoutPanel1
//            
            this.flowLayoutPanel1.Controls.Add(this.lblTitle);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(557, 31);
            this.flowLayoutPanel1.TabIndex = 17;
//            
//            lblTitle
//            
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (105)))), ((int) (((byte) (143)))), ((int) (((byte) (180)))));
            this.lblTitle.Location = new System.Drawing.Point(3, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(246, 20);
            this.lblTitle.StyleName = "HeaderLabel";
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Insert a blank recordable disk";
//            
//            btnNext
//            
            this.btnNext.AutoSize = true;
            this.btnNext.Enabled = false;
            this.btnNext.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnNext.HelpID = null;
            this.btnNext.Location = new System.Drawing.Point(394, 8);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(75, 26);
            this.btnNext.StyleName = "sftButtonBar";
            this.btnNext.TabIndex = 1;
            this.btnNext.Text = "Next";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.WordWrap = false;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
//            
//            flowWaiting
//            
            this.flowWaiting.Controls.Add(this.lblWait);
            this.flowWaiting.Controls.Add(this.picWaiting);
            this.flowWaiting.Location = new System.Drawing.Point(5, 18);
            this.flowWaiting.Margin = new System.Windows.Forms.Padding(0);
            this.flowWaiting.Name = "flowWaiting";
            this.flowWaiting.Size = new System.Drawing.Size(534, 115);
            this.flowWaiting.TabIndex = 1;
//            
//            lblWait
//            
            this.lblWait.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblWait.Location = new System.Drawing.Point(3, 0);
            this.lblWait.Name = "lblWait";
            this.lblWait.Size = new System.Drawing.Size(528, 26);
            this.lblWait.TabIndex = 0;
            this.lblWait.Text = "Waiting for Media ...";
            this.lblWait.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
//            
//            picWaiting
//            
            this.picWaiting.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.picWaiting.Animation = ValtaDor.Animation.AnimationBase.AnimationType.Circle;
            this.picWaiting.BackColor = System.Drawing.Color.Transparent;
            this.picWaiting.ListImages = ((System.Collections.Generic.List<System.Drawing.Image>) (resources.GetObject("picWaiting.ListImages")));
            this.picWaiting.Location = new System.Drawing.Point(247, 36);
            this.picWaiting.Margin = new System.Windows.Forms.Padding(4);
            this.picWaiting.Name = "picWaiting";
            this.picWaiting.Size = new System.Drawing.Size(48, 48);
            this.picWaiting.TabIndex = 33;
            this.picWaiting.TimerInterval = 50;
//            
//            flowMediaInserted
//            
            this.flowMediaInserted.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.flowMediaInserted.Controls.Add(this.lblInstruction);
            this.flowMediaInserted.Controls.Add(this.lblMediaSelected);
            this.flowMediaInserted.Controls.Add(this.lblFilesSize);
            this.flowMediaInserted.Controls.Add(this.lblSelectODD);
            this.flowMediaInserted.Controls.Add(this.sftStateViewODDADM);
            this.flowMediaInserted.Controls.Add(this.paneMsg);
            this.flowMediaInserted.Location = new System.Drawing.Point(3, 40);
            this.flowMediaInserted.Name = "flowMediaInserted";
            this.flowMediaInserted.Size = new System.Drawing.Size(557, 452);
            this.flowMediaInserted.TabIndex = 23;
//            
//            lblInstruction
//            
            this.lblInstruction.AutoSize = true;
            this.lblInstruction.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblInstruction.Location = new System.Drawing.Point(3, 0);
            this.lblInstruction.Name = "lblInstruction";
            this.lblInstruction.Size = new System.Drawing.Size(544, 48);
            this.lblInstruction.TabIndex = 1;
            this.lblInstruction.Text = resources.GetString("lblInstruction.Text");
//            
//            lblFilesSize
//            
            this.lblFilesSize.AutoSize = true;
            this.flowMediaInserted.SetFlowBreak(this.lblFilesSize, true);
            this.lblFilesSize.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblFilesSize.Location = new System.Drawing.Point(3, 64);
            this.lblFilesSize.Name = "lblFilesSize";
            this.lblFilesSize.Size = new System.Drawing.Size(34, 16);
            this.lblFilesSize.TabIndex = 2;
            this.lblFilesSize.Text = "Size";
//            
//            lblMediaSelected
//            
            this.lblMediaSelected.AutoSize = true;
            this.flowMediaInserted.SetFlowBreak(this.lblMediaSelected, true);
            this.lblMediaSelected.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblMediaSelected.Location = new System.Drawing.Point(3, 48);
            this.lblMediaSelected.Name = "lblMediaSelected";
            this.lblMediaSelected.Size = new System.Drawing.Size(45, 16);
            this.lblMediaSelected.TabIndex = 0;
            this.lblMediaSelected.Text = "label1";
//            
//            lblSelectODD
//            
            this.lblSelectODD.AutoSize = true;
            this.flowMediaInserted.SetFlowBreak(this.lblSelectODD, true);
            this.lblSelectODD.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblSelectODD.Location = new System.Drawing.Point(3, 120);
            this.lblSelectODD.Margin = new System.Windows.Forms.Padding(3, 20, 3, 0);
            this.lblSelectODD.Name = "lblSelectODD";
            this.lblSelectODD.Size = new System.Drawing.Size(79, 16);
            this.lblSelectODD.TabIndex = 25;
            this.lblSelectODD.Text = "Select ODD";
            this.lblSelectODD.Visible = false;
//            
//            sftStateViewODDADM
//
            this.sftStateViewODDADM.Controls.Add(this.tbWait);
            this.sftStateViewODDADM.Controls.Add(this.tbFlowDrivesMissing);
            this.sftStateViewODDADM.Controls.Add(this.tbFlowDrives);
            this.sftStateViewODDADM.Location = new System.Drawing.Point(0, 136);
            this.sftStateViewODDADM.Margin = new System.Windows.Forms.Padding(0);
            this.sftStateViewODDADM.Name = "sftStateViewODDADM";
            this.sftStateViewODDADM.SelectedIndex = 0;
            this.sftStateViewODDADM.Size = new System.Drawing.Size(550, 197);
            this.sftStateViewODDADM.TabIndex = 26;
//            
//            tbWait
//            
            this.tbWait.Controls.Add(this.flowWaiting);
            this.tbWait.Location = new System.Drawing.Point(4, 25);
            this.tbWait.Margin = new System.Windows.Forms.Padding(2);
            this.tbWait.Name = "tbWait";
            this.tbWait.Padding = new System.Windows.Forms.Padding(2);
            this.tbWait.Size = new System.Drawing.Size(542, 168);
            this.tbWait.TabIndex = 0;
            this.tbWait.Text = "tbWait";
            this.tbWait.UseVisualStyleBackColor = true;
//            
//            tbFlowDrivesMissing
//            
            this.tbFlowDrivesMissing.Controls.Add(this.flpDevicesMissing);
            this.tbFlowDrivesMissing.Location = new System.Drawing.Point(4, 25);
            this.tbFlowDrivesMissing.Margin = new System.Windows.Forms.Padding(0);
            this.tbFlowDrivesMissing.Name = "tbFlowDrivesMissing";
            this.tbFlowDrivesMissing.Size = new System.Drawing.Size(542, 168);
            this.tbFlowDrivesMissing.TabIndex = 1;
            this.tbFlowDrivesMissing.Text = "tbFlowDrivesMissing";
            this.tbFlowDrivesMissing.UseVisualStyleBackColor = true;
//            
//            flpDevicesMissing
//            
            this.flpDevicesMissing.ColumnCount = 2;
            this.flpDevicesMissing.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.flpDevicesMissing.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.flpDevicesMissing.Controls.Add(this.btnCheckDevices, 1, 1);
            this.flpDevicesMissing.Controls.Add(this.lblNoDevicesFound, 1, 0);
            this.flpDevicesMissing.Controls.Add(this.pictureBox1, 0, 0);
            this.flpDevicesMissing.Location = new System.Drawing.Point(0, 0);
            this.flpDevicesMissing.Margin = new System.Windows.Forms.Padding(0);
            this.flpDevicesMissing.Name = "flpDevicesMissing";
            this.flpDevicesMissing.RowCount = 2;
            this.flpDevicesMissing.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 66.89655F));
            this.flpDevicesMissing.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.10345F));
            this.flpDevicesMissing.Size = new System.Drawing.Size(534, 118);
            this.flpDevicesMissing.TabIndex = 24;
//            
//            btnCheckDevices
//            
            this.btnCheckDevices.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCheckDevices.AutoSize = true;
            this.btnCheckDevices.HelpID = null;
            this.btnCheckDevices.Location = new System.Drawing.Point(421, 81);
            this.btnCheckDevices.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.btnCheckDevices.Name = "btnCheckDevices";
            this.btnCheckDevices.Size = new System.Drawing.Size(103, 23);
            this.btnCheckDevices.TabIndex = 0;
            this.btnCheckDevices.Text = "Check for devices";
            this.btnCheckDevices.UseVisualStyleBackColor = true;
            this.btnCheckDevices.WordWrap = false;
            this.btnCheckDevices.Click += new System.EventHandler(this.btnCheckDevices_Click);
//            
//            lblNoDevicesFound
//            
            this.lblNoDevicesFound.AutoSize = true;
            this.lblNoDevicesFound.Location = new System.Drawing.Point(65, 3);
            this.lblNoDevicesFound.Margin = new System.Windows.Forms.Padding(4, 3, 3, 0);
            this.lblNoDevicesFound.Name = "lblNoDevicesFound";
            this.lblNoDevicesFound.Size = new System.Drawing.Size(50, 13);
            this.lblNoDevicesFound.StyleName = "RedLabel";
            this.lblNoDevicesFound.TabIndex = 1;
            this.lblNoDevicesFound.Text = "sftLabel1";
//            
//            pictureBox1
//            
            this.pictureBox1.Location = new System.Drawing.Point(3, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(55, 55);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
//            
//            tbFlowDrives
//            
            this.tbFlowDrives.Controls.Add(this.flowDrives);
            this.tbFlowDrives.Location = new System.Drawing.Point(4, 25);
            this.tbFlowDrives.Margin = new System.Windows.Forms.Padding(0);
            this.tbFlowDrives.Name = "tbFlowDrives";
            this.tbFlowDrives.Size = new System.Drawing.Size(542, 168);
            this.tbFlowDrives.TabIndex = 2;
            this.tbFlowDrives.Text = "tbFlowDrives";
            this.tbFlowDrives.UseVisualStyleBackColor = true;
//            
//            flowDrives
//            
            this.flowDrives.AutoScroll = true;
            this.flowDrives.Location = new System.Drawing.Point(2, 0);
            this.flowDrives.Margin = new System.Windows.Forms.Padding(0);
            this.flowDrives.Name = "flowDrives";
            this.flowDrives.Size = new System.Drawing.Size(522, 167);
            this.flowDrives.TabIndex = 24;
//            
//            paneMsg
//            
            this.paneMsg.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.paneMsg.Controls.Add(this.lblMsg);
            this.paneMsg.Location = new System.Drawing.Point(3, 336);
            this.paneMsg.Name = "paneMsg";
            this.paneMsg.Size = new System.Drawing.Size(534, 69);
            this.paneMsg.TabIndex = 32;
            this.paneMsg.Visible = false;
//            
//            lblMsg
//            
            this.lblMsg.AutoSize = true;
            this.lblMsg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMsg.Location = new System.Drawing.Point(3, 0);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(344, 13);
            this.lblMsg.TabIndex = 0;
            this.lblMsg.Text = "This process may take a few minutes depending on the amount of data.";
//            
//            paneBtn
//            
            this.paneBtn.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right))));
            this.paneBtn.BackColor = System.Drawing.Color.Gainsboro;
            this.paneBtn.BackgroundImage = ((System.Drawing.Image) (resources.GetObject("paneBtn.BackgroundImage")));
            this.paneBtn.Controls.Add(this.btnCancel);
            this.paneBtn.Controls.Add(this.btnNext);
            this.paneBtn.Controls.Add(this.btnBack);
            this.paneBtn.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.paneBtn.Location = new System.Drawing.Point(0, 536);
            this.paneBtn.Margin = new System.Windows.Forms.Padding(0);
            this.paneBtn.Name = "paneBtn";
            this.paneBtn.Padding = new System.Windows.Forms.Padding(5);
            this.paneBtn.Size = new System.Drawing.Size(563, 37);
            this.paneBtn.TabIndex = 0;
//            
//            pnlInvalidMedia
//            
            this.pnlInvalidMedia.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlInvalidMedia.Controls.Add(this.label1);
            this.pnlInvalidMedia.Location = new System.Drawing.Point(151, 3);
            this.pnlInvalidMedia.Name = "pnlInvalidMedia";
            this.pnlInvalidMedia.Size = new System.Drawing.Size(265, 95);
            this.pnlInvalidMedia.TabIndex = 26;
//            
//            label1
//            
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(230, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Media invalid\\r\\nPlease Insert DVD or DVD DL";
//            
//            tlpGeneralADM002
//            
            this.tlpGeneralADM002.ColumnCount = 1;
            this.tlpGeneralADM002.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpGeneralADM002.Controls.Add(this.flowLayoutPanel1, 0, 0);
            this.tlpGeneralADM002.Controls.Add(this.flowMediaInserted, 0, 1);
            this.tlpGeneralADM002.Controls.Add(this.paneBtn, 0, 2);
            this.tlpGeneralADM002.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpGeneralADM002.Location = new System.Drawing.Point(0, 0);
            this.tlpGeneralADM002.Margin = new System.Windows.Forms.Padding(2);
            this.tlpGeneralADM002.Name = "tlpGeneralADM002";
            this.tlpGeneralADM002.RowCount = 3;
            this.tlpGeneralADM002.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 37F));
            this.tlpGeneralADM002.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpGeneralADM002.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 37F));
            this.tlpGeneralADM002.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 16F));
            this.tlpGeneralADM002.Size = new System.Drawing.Size(563, 573);
            this.tlpGeneralADM002.TabIndex = 27;
//            
//            ADM002
//            
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScroll = false;
            this.Controls.Add(this.tlpGeneralADM002);
            this.Controls.Add(this.pnlInvalidMedia);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ADM002";
            this.Load += new System.EventHandler(this.FFB005_Load);
            this.Layout += new System.Windows.Forms.LayoutEventHandler(this.ADM002_Layout);
            this.Controls.SetChildIndex(this.pnlInvalidMedia, 0);
            this.Controls.SetChildIndex(this.tlpGeneralADM002, 0);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.flowWaiting.ResumeLayout(false);
            this.flowMediaInserted.ResumeLayout(false);
            this.flowMediaInserted.PerformLayout();
            this.sftStateViewODDADM.ResumeLayout(false);
            this.tbWait.ResumeLayout(false);
            this.tbFlowDrivesMissing.ResumeLayout(false);
            this.flpDevicesMissing.ResumeLayout(false);
            this.flpDevicesMissing.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.pictureBox1)).EndInit();
            this.tbFlowDrives.ResumeLayout(false);
            this.paneMsg.ResumeLayout(false);
            this.paneMsg.PerformLayout();
            this.paneBtn.ResumeLayout(false);
            this.paneBtn.PerformLayout();
            this.pnlInvalidMedia.ResumeLayout(false);
            this.pnlInvalidMedia.PerformLayout();
            this.tlpGeneralADM002.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Disposes the designer component container when present, then lets the base class release
        /// the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private IContainer components;
        /// <summary>
        /// Designer-created controls referenced by the methods above; InitializeComponent assigns
        /// each of them.
        /// </summary>
        private ValtaDor.sftButton btnCancel;
        private ValtaDor.sftButton btnBack;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private ValtaDor.sftLabel lblTitle;
        private ValtaDor.sftButton btnNext;
        private ValtaDor.sftLabel lblWait;
        private System.Windows.Forms.Panel flowWaiting;
        private System.Windows.Forms.FlowLayoutPanel flowMediaInserted;
        private ValtaDor.sftLabel lblMediaSelected;
        private ValtaDor.sftButtonBar paneBtn;
        private System.Windows.Forms.Panel pnlInvalidMedia;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.FlowLayoutPanel paneMsg;
        private ValtaDor.sftLabel lblMsg;
        private ValtaDor.Animation.AnimationBase picWaiting;
        private ValtaDor.sftLabel lblInstruction;
        private ValtaDor.sftLabel lblFilesSize;
        private System.Windows.Forms.PictureBox pictureBox1;
        private ValtaDor.sftLabel lblNoDevicesFound;
        private ValtaDor.sftButton btnCheckDevices;
        private System.Windows.Forms.FlowLayoutPanel flowDrives;
        private ValtaDor.sftLabel lblSelectODD;
        private ValtaDor.sftStateView sftStateViewODDADM;
        private System.Windows.Forms.TabPage tbWait;
        private System.Windows.Forms.TabPage tbFlowDrivesMissing;
        private System.Windows.Forms.TabPage tbFlowDrives;
        private System.Windows.Forms.TableLayoutPanel flpDevicesMissing;
        private System.Windows.Forms.TableLayoutPanel tlpGeneralADM002;
        #region nested class 
        /// <summary>
        /// Plain holder for a drive's model, device path and one flag per disc format; the
        /// properties only get and set their backing fields, with no validation.
        /// </summary>
        private class DriveInfo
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

        }
        #endregion
    }
}
