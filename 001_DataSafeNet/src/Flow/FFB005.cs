/*
 * Implements one wizard step that finds optical drives, registers an RmcHandler2 with callbacks
 * for media insertion and splitting, shows how many discs of which type the backup needs, and then
 * starts burning from an XML file. InitForm calls CheckForDevices, which builds a fresh rmcH and
 * asks it for devices. GetDevicesInfosDone either shows a retry page, lists several drives for the
 * user to pick from, or for exactly one drive calls initRMC at once. The flag oddSelected makes
 * Next do two jobs: the first press starts initRMC, and the next press calls launchBurning. The
 * burn-start callback unregisters and moves to FFB006, and error callbacks set a message and move
 * to BACK016.
 */
namespace DataSafe.Net.Flow
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Windows.Forms;
    using System.IO;
    using ValtaDor;
    using ValtaDor.Animation;

    /// <summary>
    /// FFB005 flow.
    /// </summary>
    [ToolboxItem(false)]
    public class FFB005 : DynamicForm, isftDriveContainer
    {
        /// <summary>
        /// Private holder for a drive model, a path and one flag per disc format, all exposed
        /// through plain get/set properties with no checks.
        /// </summary>
        private class DriveInfo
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


        private string targetLocation;
        /// <summary>
        /// Relative file name: initRMC and launchBurning join it to the installation path, while
        /// changeLabel passes it unchanged to getTotalFilesSize.
        /// </summary>
        private string FFBxmlFilePath = "FFBackupForBurning.xml";
        /// <summary>
        /// Replaced by a new RmcHandler2 on every CheckForDevices call; every callback wiring,
        /// registration and RMCPInfo access in this form goes through the current instance.
        /// </summary>
        private RmcHandler2 rmcH;
        /// <summary>
        /// Cached by changeLabel from RMC.lgg so MediaDetectedFunc can show it without reloading a
        /// label file.
        /// </summary>
        private string strNotBlankMedia;
        /// <summary>
        /// Format string from RMC.lgg; MediaDetectedFunc fills its one argument with the IDS_RMC_
        /// label of the detected media type.
        /// </summary>
        private string strInvalidMedia1;
        private string strNoRewritableMedia;
        /// <summary>
        /// False while the user still has to choose among several drives; set true just before
        /// initRMC runs, so the next Next press burns instead of starting RMC.
        /// </summary>
        private bool oddSelected;

        private System.ComponentModel.IContainer components;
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
        private ValtaDor.Animation.AnimationBase picWaiting;
        private ValtaDor.sftLabel lblFilesSize;
        private System.Windows.Forms.FlowLayoutPanel flowDrives;
        private System.Windows.Forms.PictureBox pictureBox1;
        private ValtaDor.sftLabel lblNoDevicesFound;
        private ValtaDor.sftButton btnCheckDevices;
        private ValtaDor.sftLabel lblSelectODD;
        private ValtaDor.sftStateView sftStateViewFFB005;
        private System.Windows.Forms.TabPage tbWait;
        private System.Windows.Forms.TabPage tbFlowDevicesMissing;
        private System.Windows.Forms.TabPage tbFlowDrives;
        private System.Windows.Forms.TableLayoutPanel flpDevicesMissing;
        private System.Windows.Forms.TableLayoutPanel tlpGeneralFFB005;

        /// <summary>
        /// Constructor
        /// </summary>
        public FFB005()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Init the Form
        /// </summary>
        public override void InitForm()
        {
            this.sftStateViewFFB005.SelectedTab = this.tbWait; //Avoid to see the treeview
            this.picWaiting.Animation = AnimationBase.AnimationType.None;
            this.pictureBox1.Image = global::DataSafeResources.Resources.GetImage(DataSafeResources.ResourceIDs.ImgWarning32);

            // Runs before CheckForDevices so the cached media strings and button texts exist
            // before any RMC callback can use them.
            this.changeLabel();

            NavBarContainer navBarContainer = new NavBarContainer(this.m_FlowManager);
            navBarContainer.AddElement(new NavBarElement(m_LabelTool.getLabel("IDS_MISC_012"), "FFB005", false));
            this.RenderNavBar(navBarContainer);

            this.lblMediaSelected.Visible = false;
            this.btnNext.Enabled = false;
            // Buttons stay off until device detection reports; GetDevicesInfosDone re-enables
            // Cancel in every branch.
            this.btnCancel.Enabled = false;
            this.btnBack.Enabled = false;
            this.pnlInvalidMedia.Visible = false;

            // Marks the host as busy; WaitForMediaCanceledFunc and btnCancel_Click set it back to
            // false.
            m_FlowManager.m_HostForm.IsProcessRunning = true;
            this.flpDevicesMissing.Visible = false;
            this.oddSelected = false;
            CheckForDevices();
        }

        /// <summary>
        /// Wires every RmcHandler2 callback to this form, registers rmcH with the BRCC handler
        /// under two IDs, then selects the target device and reads the media count from the XML
        /// file. The delegates are assigned before registration, so they are in place before rmcH
        /// is registered or asked for anything.
        /// </summary>
        private void initRMC()
        {
            this.sftStateViewFFB005.SelectedTab = this.tbWait;
            this.flowWaiting.Visible = true;
            this.btnCancel.Enabled = true;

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
            // A split abort reuses the cancel handler, so it unlocks, clears the busy state and
            // resets the flow just like a cancel.
            rmcH.NotifySplitAbortedFunc = new RmcHandler2.NotifySplitAbortedFunction(WaitForMediaCanceledFunc);

            rmcH.FailureGenericDeviceErrorFunc = new RmcHandler2.FailureGenericDeviceError(this.FailureGenericDeviceErrorFunc);
            rmcH.FailureInvalidEngineFunc = new RmcHandler2.FailureInvalidEngine(this.FailureInvalidEngineFunc);
            rmcH.FailureNoODDDeviceFunc = new RmcHandler2.FailureNoODDDevice(this.FailureNoODDDeviceFunc);
            rmcH.FailureNoODDManagerFunc = new RmcHandler2.FailureNoODDManager(this.FailureNoODDManagerFunc);
            // A too-big notification reuses the disk-full handler and ends on the same message and
            // BACK016 step.
            rmcH.NotifyRpTooBigFunc = new RmcHandler2.NotifyRpTooBigFunction(ErrorDiskFullFunc);

            // Register Event -> For RecordManager
            string installPath = STUICore.PathHelper.GetInstallationPath();
            // notifyBurnInitStartedFunc, ErrorDiskFullFunc and the non-waiting path of
            // btnCancel_Click undo both registrations; NotifySplitFailed undoes only the HIGHID
            // one.
            this.m_BRCCHandler.Register(rmcH, RmcHandler2.HIGHID);
            this.m_BRCCHandler.Register(rmcH, 0);

            // RMCPInfo.SelectedDevice was set beforehand by GetDevicesInfosDone,
            // ChangeDriveSelection or sftDrive_Selection.
            rmcH.setTargetDevice();
            rmcH.getMediaCountFromXml(System.IO.Path.Combine(installPath, this.FFBxmlFilePath));
        }

        /// <summary>
        /// Burning has begun in the next step, so both registrations are dropped before moving to
        /// FFB006 and this form gets no further RMC events.
        /// </summary>
        private void notifyBurnInitStartedFunc()
        {
            this.m_BRCCHandler.Unregister(rmcH, RmcHandler2.HIGHID);
            this.m_BRCCHandler.Unregister(rmcH, 0);
            this.GotoNext("FFB006");
        }

        /// <summary>
        /// Stores the count in RMCPInfo, where launchBurning later reads it, and shows the count
        /// and media type with Next and Back enabled.
        /// </summary>
        private void notifySplitEnd(int nbMediaNeeded)
        {
            this.rmcH.RMCPInfo.MediaNeeded = nbMediaNeeded;
            this.pnlInvalidMedia.Visible = false;
            // The IDS_MISC_ keys below are read after loading misc.lgg.
            this.m_LabelTool.loadFile("misc.lgg");
            STUICore.UILoger.Log("test IDS_MISC_ST_MEDIA_DVDDASHR " + this.m_LabelTool.getLabel("IDS_MISC_ST_MEDIA_DVDDASHR"));
            // The key comes from the enum name: ST_MEDIA_DVDDASHR gives
            // IDS_MISC_ST_MEDIA_DVDDASHR, the same key the log line above reads.
            string strMediaType = this.m_LabelTool.getLabel("IDS_MISC_" + this.rmcH.RMCPInfo.MediaType.ToString());
            STUICore.UILoger.Log("strMediaType " + strMediaType);

            // A count of exactly 1 picks IDS_MISC_052; any other count, including 0, keeps
            // IDS_MISC_013. Both are formatted with the media label as argument 0 and the count as
            // argument 1.
            string label = "IDS_MISC_013";
            if (nbMediaNeeded == 1)
            {
                label = "IDS_MISC_052";
            }

            this.lblMediaSelected.Text = string.Format(this.m_LabelTool.getLabel(label), strMediaType, nbMediaNeeded);
            this.flowWaiting.Visible = false;
            this.lblMediaSelected.Visible = true;
            // oddSelected was set true before initRMC ran, so enabling Next here leads to
            // launchBurning.
            this.btnNext.Enabled = true;
            this.btnBack.Enabled = true;
        }

        /// <summary>
        /// Pushes the media count and type into the content handler for later steps, then updates
        /// the device id in the XML file and burns from that same file.
        /// </summary>
        private void launchBurning()
        {
            // init datasafe env
            this.m_ContentHandler.Push("burn_mediaNbr", this.rmcH.RMCPInfo.MediaNeeded);
            this.m_ContentHandler.Push("burn_mediaType", this.rmcH.RMCPInfo.MediaType);

            // burn
            string installPath = STUICore.PathHelper.GetInstallationPath();
            string myxmlFilePath = System.IO.Path.Combine(installPath, this.FFBxmlFilePath);
            // Runs on the same absolute path before burnFromXMLEx reads it.
            rmcH.UpdateDeviceId(myxmlFilePath);
            rmcH.burnFromXMLEx(myxmlFilePath);
        }

        /// <summary>
        /// DetectedMediaFuncion implementation
        /// </summary>
        /// <param name="MediaType">Type of the media</param>
        /// <param name="DiscType">Type of the disc</param>
        public void DetectedMediaFunc(STUICore.ST_MEDIA_TYPE MediaType, STUICore.ST_DISC_TYPE DiscType)
        {
            // The type is recorded before the check, so it is kept even when the method returns
            // early.
            this.rmcH.RMCPInfo.MediaType = MediaType;
            // Returns early only for a non-blank disc whose type is known. For example, a blank
            // disc of any type, or ST_MEDIA_NONE, falls through and hides the invalid-media panel.
            if (DiscType != STUICore.ST_DISC_TYPE.ST_DISC_TYPE_BLANK &&
                MediaType != STUICore.ST_MEDIA_TYPE.ST_MEDIA_NONE &&
                MediaType != STUICore.ST_MEDIA_TYPE.ST_MEDIA_NA)
            {
                return;
            }

            this.pnlInvalidMedia.Visible = false;
        }

        /// <summary>
        /// Callback called on notification of insertion.
        /// </summary>
        /// <param name="evt">BRCC event received</param>
        public void PleaseInsertMediaFunc(SftBRCC.BRCCEvent evt)
        {
            this.btnCancel.Enabled = true;
            this.sftStateViewFFB005.SelectedTab = this.tbWait;
        }

        /// <summary>
        /// MediaDetectedFunc implementation
        /// </summary>
        /// <param name="media">media detected by the RMC</param>
        /// <param name="discType">disc type detected by the RMC</param>
        /// <param name="isAllowedMedia">allowed media detected -> true ; not allowed -> false</param>
        public void MediaDetectedFunc(STUICore.ST_MEDIA_TYPE media, STUICore.ST_DISC_TYPE discType, bool isAllowedMedia)
        {
            STUICore.UILoger.Log("MediaDetectedFunc Received with media : " + media.ToString());
            this.rmcH.RMCPInfo.MediaType = media;
            // Cleared first so an allowed disc leaves no old message behind, even though the label
            // is then hidden.
            this.lblMediaSelected.Text = "";

            if (!isAllowedMedia)
            {
                if (media == STUICore.ST_MEDIA_TYPE.ST_MEDIA_NONE ||
                    media == STUICore.ST_MEDIA_TYPE.ST_MEDIA_NA ||
                    discType == STUICore.ST_DISC_TYPE.ST_DISC_TYPE_UNKNOWN)
                {
                    this.lblMediaSelected.Text = m_LabelTool.getCommonLabel("IDS_DS_086");
                }
                else if (media == STUICore.ST_MEDIA_TYPE.ST_MEDIA_XBOX_DVD_PLUSR_DL ||
                    media == STUICore.ST_MEDIA_TYPE.ST_MEDIA_X360_DVD_PLUSR_DL ||
                    media == STUICore.ST_MEDIA_TYPE.ST_MEDIA_CD_STD ||
                    media == STUICore.ST_MEDIA_TYPE.ST_MEDIA_DVD ||
                    media == STUICore.ST_MEDIA_TYPE.ST_MEDIA_BD_ROM)
                {
                    this.lblMediaSelected.Text = strNoRewritableMedia;
                }
                else if (media == STUICore.ST_MEDIA_TYPE.ST_MEDIA_X360_DVD_PLUSRW)
                {
                    // The media name key is built from the enum name, for example
                    // IDS_RMC_ST_MEDIA_X360_DVD_PLUSRW, and placed into the IDS_RMC_153 format.
                    this.lblMediaSelected.Text = string.Format(m_LabelTool.getLabel("IDS_RMC_153"), m_LabelTool.getLabel("IDS_RMC_" + media.ToString()));
                }
                else if (discType != STUICore.ST_DISC_TYPE.ST_DISC_TYPE_BLANK)
                {
                    // Reached only for a writable type that is not blank.
                    this.lblMediaSelected.Text = strNotBlankMedia;
                }
                else
                {
                    // Reached for a blank disc whose type is still not allowed.
                    this.lblMediaSelected.Text = String.Format(strInvalidMedia1, m_LabelTool.getLabel("IDS_RMC_" + media.ToString()));
                }

                this.lblMediaSelected.Visible = true;
                return;
            }

            this.lblMediaSelected.Visible = false;
        }

        /// <summary>
        /// Callback called on medias count.
        /// </summary>
        /// <param name="MediaType">Media Type</param>
        /// <param name="NbMediaNeeded">nb required medias</param>
        /// <param name="CurrentMedia">current media</param>
        public void ReceivedMediaInfoFunc(STUICore.ST_MEDIA_TYPE MediaType, int NbMediaNeeded, int CurrentMedia)
        {
            STUICore.UILoger.Log("test IDS_MISC_ST_MEDIA_DVDDASHR " + this.m_LabelTool.getLabel("IDS_MISC_ST_MEDIA_DVDDASHR"));
            string strMediaType = this.m_LabelTool.getLabel("IDS_MISC_" + MediaType.ToString());
            STUICore.UILoger.Log("test " + strMediaType + " " + strMediaType);

            string label = "IDS_MISC_013";
            if (NbMediaNeeded == 1)
            {
                label = "IDS_MISC_052";
            }

            this.lblMediaSelected.Text = string.Format(this.m_LabelTool.getLabel(label), strMediaType, NbMediaNeeded);
            this.flowWaiting.Visible = false;
            this.lblMediaSelected.Visible = true;
            this.btnNext.Enabled = true;
            this.btnBack.Enabled = true;
        }

        /// <summary>
        /// WaitForMediaCanceledFunc implementation
        /// </summary>
        public void WaitForMediaCanceledFunc()
        {
            //unlock if from btnBack
            if (this.btnBack.Enabled)
            {
                rmcH.UnlockTray();
            }
            // Called after the conditional unlock, whether or not the tray was unlocked.
            STUICore.RunningProcessManagement.SetFlagOk();
            this.m_FlowManager.m_HostForm.IsProcessRunning = false;
            this.EnableDisabledMenu(true);
            this.EnableDisabledNavBar(true);
            this.m_FlowManager.ResetFlow();
        }

        /// <summary>
        /// Only changes the waiting text while RMC splits the backup; notifySplitEnd hides that
        /// panel when splitting is done.
        /// </summary>
        private void NotifyStartSplitFunc()
        {
            this.m_LabelTool.loadFile("misc.lgg");
            this.lblWait.Text = this.m_LabelTool.getLabel("IDS_MISC_011");
        }

        /// <summary>
        /// Only the HIGHID registration is removed before the whole application exits.
        /// </summary>
        private void NotifySplitFailed()
        {
            //RMC split aborted : leaving
            this.m_BRCCHandler.Unregister(rmcH, RmcHandler2.HIGHID);
            Application.Exit();
        }

        /// <summary>
        /// Also handles NotifyRpTooBig. The message is set on the content handler before moving to
        /// BACK016.
        /// </summary>
        private void ErrorDiskFullFunc()
        {
            //problem while sending BRCC, avoid future problems
            this.m_BRCCHandler.Unregister(rmcH, RmcHandler2.HIGHID);
            this.m_BRCCHandler.Unregister(rmcH, 0);

            this.m_ContentHandler.Message.SetMessage("Misc.lgg", "IDS_MISC_034");
            this.m_FlowManager.GotoNext("BACK016");
        }

        private void ReUseIsoFunc()
        {
            // Only writes 3 into the handler's shared dwRetVal; btnCancel_Click writes 0 into the
            // same field before aborting.
            this.m_BRCCHandler.dwRetVal = 3;
        }

        /// <summary>
        /// The four Failure handlers share one shape: rmcH.Unregister(), a message from RMC.lgg
        /// (IDS_RMC_136 to IDS_RMC_139), then BACK016.
        /// </summary>
        private void FailureGenericDeviceErrorFunc()
        {
            rmcH.Unregister();
            this.m_ContentHandler.Message.SetMessage("RMC.lgg", "IDS_RMC_136");
            this.m_FlowManager.GotoNext("BACK016");
        }

        private void FailureInvalidEngineFunc()
        {
            rmcH.Unregister();
            this.m_ContentHandler.Message.SetMessage("RMC.lgg", "IDS_RMC_137");
            this.m_FlowManager.GotoNext("BACK016");
        }

        private void FailureNoODDManagerFunc()
        {
            rmcH.Unregister();
            this.m_ContentHandler.Message.SetMessage("RMC.lgg", "IDS_RMC_138");
            this.m_FlowManager.GotoNext("BACK016");
        }

        private void FailureNoODDDeviceFunc()
        {
            rmcH.Unregister();
            this.m_ContentHandler.Message.SetMessage("RMC.lgg", "IDS_RMC_139");
            this.m_FlowManager.GotoNext("BACK016");
        }


        /// <summary>
        /// Both paths delete the last entry from Components\FileBackup\ffbackups.xml under the
        /// installation path. While waiting for media it sets dwRetVal to 0, calls AbortCurrent and
        /// returns. Otherwise it unlocks the tray, removes both registrations and cancels the flow.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            STUICore.UILoger.Log("btnCancel_Click " + RmcHandler2.RmcCurrentStatus.WaitingForMedia.ToString());
            // Cleared before either path runs, so the host is no longer marked busy even while the
            // abort is still in progress.
            this.m_FlowManager.m_HostForm.IsProcessRunning = false;
            this.btnCancel.Enabled = false;

            if (rmcH.CurrentStatus == RmcHandler2.RmcCurrentStatus.WaitingForMedia)
            {
                string installPath = STUICore.PathHelper.GetInstallationPath();
                string ffbxmlFilePath = "Components\\FileBackup\\ffbackups.xml";
                string myxmlFilePath = System.IO.Path.Combine(installPath, ffbxmlFilePath);
                STUICore.BackupListHandler.DeleteLastBackupInfo(myxmlFilePath);
                this.m_BRCCHandler.dwRetVal = 0;
                rmcH.AbortCurrent();
                STUICore.UILoger.Log("btnCancel_Click");
                return;
            }
            string installPath2 = STUICore.PathHelper.GetInstallationPath();
            string ffbxmlFilePath2 = "Components\\FileBackup\\ffbackups.xml";
            string myxmlFilePath2 = System.IO.Path.Combine(installPath2, ffbxmlFilePath2);
            STUICore.BackupListHandler.DeleteLastBackupInfo(myxmlFilePath2);
            rmcH.UnlockTray();
            this.m_BRCCHandler.Unregister(rmcH, RmcHandler2.HIGHID);
            this.m_BRCCHandler.Unregister(rmcH, 0);
            this.GotoCancel();
        }

        /// <summary>
        /// Puts the page back into its waiting state, restoring the IDS_MISC_008 text that
        /// NotifyStartSplitFunc may have replaced. It then runs initRMC again on the same rmcH,
        /// which reassigns every callback and registers again.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            this.sftStateViewFFB005.SelectedTab = this.tbWait;
            this.lblWait.Text = this.m_LabelTool.getLabel("IDS_MISC_008");
            this.flowWaiting.Visible = true;
            this.lblMediaSelected.Visible = false;
            this.btnNext.Enabled = false;
            this.btnCancel.Enabled = false;
            this.btnBack.Enabled = false;
            this.pnlInvalidMedia.Visible = false;

            initRMC();
        }

        private void btnCheckDevices_Click(object sender, EventArgs e)
        {
            CheckForDevices();
        }

        /// <summary>
        /// Starts a fresh device scan, which InitForm runs on entry and the retry button runs
        /// again. The old drive list is removed and every result page is hidden before a new rmcH
        /// is created.
        /// </summary>
        private void CheckForDevices()
        {
            this.sftStateViewFFB005.SelectedTab = this.tbWait;

            //Reset
            this.flowDrives.Controls.Clear();
            this.flowDrives.Visible = false;
            this.flpDevicesMissing.Visible = false;
            this.lblSelectODD.Visible = false;

            //Launch Thread
            rmcH = new RmcHandler2(this.m_BRCCHandler);
            // Assigned before GetDevicesInfos so the result reaches GetDevicesInfosDone.
            rmcH.GetDevicesInfosDoneFunc = new RmcHandler2.GetDevicesInfosDoneFunction(this.GetDevicesInfosDone);
            rmcH.GetDevicesInfos();
        }
        /// <summary>
        /// Branches on the device count. Null or zero shows the missing-devices page with its retry
        /// button. More than one lists the drives with the first preselected, keeps oddSelected
        /// false and enables Next. Exactly one selects index 0 and calls initRMC directly.
        /// </summary>
        private void GetDevicesInfosDone()
        {
            if ((rmcH.RMCPInfo.LstDevices == null) || (rmcH.RMCPInfo.LstDevices.Count == 0))
            {
                //No drive Found
                this.sftStateViewFFB005.SelectedTab = this.tbFlowDevicesMissing;
                this.flpDevicesMissing.Visible = true;
            }
            else if (rmcH.RMCPInfo.LstDevices.Count > 1)
            {
                // two odd, select odd first
                this.sftStateViewFFB005.SelectedTab = this.tbFlowDrives;
                this.lblSelectODD.Visible = true;

                // The index matches the device's position in LstDevices and becomes
                // SelectedDevice; with three drives the tiles get 0, 1 and 2.
                int driveIndex = 0;
                foreach (STUICore.DeviceInfoEnum deviceInfo in rmcH.RMCPInfo.LstDevices)
                {
                    SftOddDrive oddDrive = new SftOddDrive(m_LabelTool);
                    oddDrive.Initialize(deviceInfo.DeviceModel, deviceInfo.DevicePath);
                    oddDrive.DriveIndex = driveIndex;
                    oddDrive.Selected = false;
                    oddDrive.ClickBoxFunction = new roundContainer.ClickBoxFunction(ChangeDriveSelection);
                    // For example, with the designer width of 703 for the panel and margins of 3
                    // on each side, the tile gets 703 - 3 - 3 - 25 = 672.
                    oddDrive.Width = this.flowDrives.Width - oddDrive.Margin.Left - oddDrive.Margin.Right - 25; //25=scrollbar+margin
                    this.flowDrives.Controls.Add(oddDrive);
                    driveIndex++;
                }

                // Controls[0] is the first listed device, since tiles are added in order.
                // Preselecting it makes SelectedDevice 0 even if the user never clicks.
                SftOddDrive drive = (SftOddDrive)this.flowDrives.Controls[0];
                drive.Selected = true;
                this.flowDrives.Visible = true;
                rmcH.RMCPInfo.SelectedDevice = drive.DriveIndex;
                this.oddSelected = false;
                this.btnNext.Enabled = true;
            }
            else
            {
                //one ODD just launch rmc
                this.oddSelected = true;
                rmcH.RMCPInfo.SelectedDevice = 0;

                //start rmc
                this.initRMC();
            }
            this.btnCancel.Enabled = true;
        }
        /// <summary>
        /// Keeps a single selection: every other SftOddDrive is cleared, then the clicked one is
        /// selected and its index is stored. The cast assumes the sender is an SftOddDrive.
        /// </summary>
        private void ChangeDriveSelection(object sender, EventArgs e)
        {
            foreach (Control ctl in flowDrives.Controls)
            {
                if (ctl is SftOddDrive && ctl != sender)
                {
                    ((SftOddDrive)ctl).Selected = false;
                }
            }
            ((SftOddDrive)sender).Selected = true;
            rmcH.RMCPInfo.SelectedDevice = ((SftOddDrive)sender).DriveIndex;
        }

        /// <summary>
        /// Return the selected drive id (ex: E:)
        /// </summary>
        /// <returns></returns>
        public string GetSelectedDriveId()
        {
            foreach (Control ctl in this.flowDrives.Controls)
            {
                if (ctl is sftDrive)
                {
                    sftDrive drv = ctl as sftDrive;
                    if (drv.Selected)
                    {
                        return drv.DriveLetter;
                    }
                }
            }
            return "";
        }

        /// <summary>
        /// Select sftDrive
        /// </summary>
        public void sftDrive_Selection()
        {
            foreach (Control ctl in this.flowDrives.Controls)
            {
                if (ctl is sftDrive)
                {
                    sftDrive drv = ctl as sftDrive;
                    if (drv.JustSelected)
                    {
                        drv.Selected = true;
                        rmcH.RMCPInfo.SelectedDevice = drv.DriveIndex;
                    }
                    else
                    {
                        drv.Selected = false;
                    }
                }
            }
        }

        /// <summary>
        /// With several drives, the first press hides the list and starts RMC, and Next stays
        /// disabled until a media-count callback enables it again. With one drive, oddSelected is
        /// already true, so the press burns.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            if (this.oddSelected)
            {
                this.launchBurning();
            }
            else
            {
                this.oddSelected = true;
                this.btnNext.Enabled = false;
                this.flowDrives.Visible = false;
                this.lblSelectODD.Visible = false;
                this.initRMC();
            }
        }

        #region general

        /// <summary>
        /// ChangeLabel
        /// </summary>
        private void changeLabel()
        {
            this.m_LabelTool.loadFile("RMC.lgg");
            this.lblNoDevicesFound.Text = m_LabelTool.getLabel("IDS_RMC_075");
            this.btnCheckDevices.Text = m_LabelTool.getLabel("IDS_RMC_076");


            this.strNotBlankMedia = this.m_LabelTool.getLabel("IDS_RMC_063");
            this.strInvalidMedia1 = this.m_LabelTool.getLabel("IDS_RMC_074");
            this.strNoRewritableMedia = this.m_LabelTool.getLabel("IDS_RMC_113");;

            this.m_LabelTool.loadFile("Backup.lgg");
            long myFileSize = STUICore.RMCFilesManagement.getTotalFilesSize(this.FFBxmlFilePath);
            // Worked cases: 5,242,880 bytes gives 5.0 with IDS_BKP_229. 3,000 bytes gives about
            // 0.0029 (below 0.01), then 3000/1024 ≈ 2.93 with IDS_BKP_353. 5 bytes gives about
            // 0.0049 at the second step, so the raw 5 is shown with IDS_BKP_352.
            float mySizeKo = myFileSize / 1024f / 1024f;
            string formatES = "IDS_BKP_229";
            if (mySizeKo < 0.01)
            {
                mySizeKo = myFileSize / 1024f;
                formatES = "IDS_BKP_353";
            }
            if (mySizeKo < 0.01)
            {
                mySizeKo = myFileSize;
                formatES = "IDS_BKP_352";
            }
            // The float is widened to double and rounded to two decimals before formatting, so
            // 2.9296875 is shown as 2.93.
            string mySize = string.Format(this.m_LabelTool.getLabel(formatES), Math.Round(mySizeKo, 2));
            string txtToFormat = string.Format(this.m_LabelTool.getLabel("IDS_MISC_049"), mySize);
            // The line first shows the IDS_BDDL_NOT_SUPPORTED label and then the size text on a
            // new line.
            string lblSelected = string.Format("{0}\r\n{1}", this.m_LabelTool.getLabel("IDS_BDDL_NOT_SUPPORTED"), txtToFormat);
            this.lblFilesSize.Text = lblSelected;
            this.lblWait.Text = this.m_LabelTool.getLabel("IDS_MISC_008");

            this.btnBack.Text = this.m_LabelTool.getCommonLabel("IDS_DS_025"); //IDS_DS_025 Back
            this.btnCancel.Text = this.m_LabelTool.getCommonLabel("IDS_DS_029"); //Cancel
            this.btnNext.Text = this.m_LabelTool.getCommonLabel("IDS_DS_039"); //Next
            this.lblTitle.Text = this.m_LabelTool.getLabel("IDS_MISC_009");
            this.lblSelectODD.Text = this.m_LabelTool.getLabel("IDS_MISC_050");
        }

        /// <summary>
        /// On load change Label
        /// </summary>
        /// <param name="sender">default</param>
        /// <param name="e">default</param>
        private void FFB005_Load(object sender, EventArgs e)
        {
            this.changeLabel();
        }

        /// <summary>
        /// Resizes the state view, drive list, waiting panel and each drive tile from their
        /// containers on every layout pass.
        /// </summary>
        private void FFB005_Layout(object sender, LayoutEventArgs e)
        {
            //disable vertical scroll bar and horizontal scroll bar
            this.sftStateViewFFB005.Width = this.flowMediaInserted.Width - this.sftStateViewFFB005.Margin.Horizontal - this.sftStateViewFFB005.Margin.Horizontal - SystemInformation.VerticalScrollBarWidth;
            // With the designer sizes this gives 260 - 0 - 4 = 256.
            this.flowDrives.Height = this.tbFlowDrives.Height - this.tbFlowDevicesMissing.Margin.Vertical - 4;
            // Subtracting the negated margin adds it: 735 + 0 - 4 = 731 with the designer values.
            this.flowWaiting.Width = this.tbFlowDrives.Width - -this.flowDrives.Margin.Horizontal - 4;
            // The chained assignment gives the missing-devices table and the drive list the same
            // width as the waiting panel.
            this.flpDevicesMissing.Width = this.flowDrives.Width = this.flowWaiting.Width;

            foreach (Control ctl in this.flowDrives.Controls)
            {
                // Here tiles use the system scrollbar width, while GetDevicesInfosDone subtracts a
                // fixed 25 when it creates them.
                ctl.Width = this.flowDrives.Width - ctl.Margin.Left - ctl.Margin.Right - SystemInformation.VerticalScrollBarWidth;
            }
            
        }

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, if one exists, before the base form cleans up.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds a three-row table with a 95-pixel header, a middle row that fills the space and a
        /// 47-pixel button bar. The state view holds the waiting, missing-devices and drive-list
        /// tabs that the code switches through SelectedTab. The invalid-media panel is placed on
        /// the form itself and brought in front of the table with SetChildIndex.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FFB005));
            this.btnCancel = new ValtaDor.sftButton();
            this.btnBack = new ValtaDor.sftButton();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblTitle = new ValtaDor.sftLabel();
            this.btnNext = new ValtaDor.sftButton();
            this.flowWaiting = new System.Windows.Forms.Panel();
            this.lblWait = new ValtaDor.sftLabel();
            this.picWaiting = new ValtaDor.Animation.AnimationBase();
            this.flowMediaInserted = new System.Windows.Forms.FlowLayoutPanel();
            this.lblMediaSelected = new ValtaDor.sftLabel();
            this.lblFilesSize = new ValtaDor.sftLabel();
            this.lblSelectODD = new ValtaDor.sftLabel();
            this.sftStateViewFFB005 = new ValtaDor.sftStateView();
            this.tbWait = new System.Windows.Forms.TabPage();
            this.tbFlowDevicesMissing = new System.Windows.Forms.TabPage();
            this.flpDevicesMissing = new System.Windows.Forms.TableLayoutPanel();
            this.btnCheckDevices = new ValtaDor.sftButton();
            this.lblNoDevicesFound = new ValtaDor.sftLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tbFlowDrives = new System.Windows.Forms.TabPage();
            this.flowDrives = new System.Windows.Forms.FlowLayoutPanel();
            this.paneBtn = new ValtaDor.sftButtonBar();
            this.pnlInvalidMedia = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.tlpGeneralFFB005 = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel1.SuspendLayout();
            this.flowWaiting.SuspendLayout();
            this.flowMediaInserted.SuspendLayout();
            this.sftStateViewFFB005.SuspendLayout();
            this.tbWait.SuspendLayout();
            this.tbFlowDevicesMissing.SuspendLayout();
            this.flpDevicesMissing.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tbFlowDrives.SuspendLayout();
            this.paneBtn.SuspendLayout();
            this.pnlInvalidMedia.SuspendLayout();
            this.tlpGeneralFFB005.SuspendLayout();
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
            this.btnCancel.WordWrap = false;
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
            this.btnBack.WordWrap = false;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.lblTitle);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(4, 4);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(4);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(743, 87);
            this.flowLayoutPanel1.TabIndex = 17;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(105, 143, 180);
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
            this.btnNext.WordWrap = false;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // flowWaiting
            // 
            this.flowWaiting.Controls.Add(this.lblWait);
            this.flowWaiting.Controls.Add(this.picWaiting);
            this.flowWaiting.Location = new System.Drawing.Point(7, 30);
            this.flowWaiting.Margin = new System.Windows.Forms.Padding(4);
            this.flowWaiting.Name = "flowWaiting";
            this.flowWaiting.Size = new System.Drawing.Size(698, 116);
            this.flowWaiting.TabIndex = 1;
            // 
            // lblWait
            // 
            this.lblWait.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblWait.Location = new System.Drawing.Point(4, 0);
            this.lblWait.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblWait.Name = "lblWait";
            this.lblWait.Size = new System.Drawing.Size(690, 32);
            this.lblWait.TabIndex = 0;
            this.lblWait.Text = "Waiting for Media ...";
            this.lblWait.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // picWaiting
            // 
            this.picWaiting.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.picWaiting.Animation = AnimationBase.AnimationType.None;
            this.picWaiting.BackColor = System.Drawing.Color.Transparent;
            this.picWaiting.ListImages = ((System.Collections.Generic.List<System.Drawing.Image>)(resources.GetObject("picWaiting.ListImages")));
            this.picWaiting.Location = new System.Drawing.Point(319, 44);
            this.picWaiting.Margin = new System.Windows.Forms.Padding(5);
            this.picWaiting.Name = "picWaiting";
            this.picWaiting.Size = new System.Drawing.Size(48, 48);
            this.picWaiting.TabIndex = 33;
            this.picWaiting.TimerInterval = 50;
            // 
            // flowMediaInserted
            // 
            this.flowMediaInserted.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.flowMediaInserted.AutoSize = true;
            this.flowMediaInserted.Controls.Add(this.lblMediaSelected);
            this.flowMediaInserted.Controls.Add(this.lblFilesSize);
            this.flowMediaInserted.Controls.Add(this.lblSelectODD);
            this.flowMediaInserted.Controls.Add(this.sftStateViewFFB005);
            this.flowMediaInserted.Location = new System.Drawing.Point(4, 99);
            this.flowMediaInserted.Margin = new System.Windows.Forms.Padding(4);
            this.flowMediaInserted.Name = "flowMediaInserted";
            this.flowMediaInserted.Size = new System.Drawing.Size(743, 433);
            this.flowMediaInserted.TabIndex = 23;
            // 
            // lblMediaSelected
            // 
            this.lblMediaSelected.AutoSize = true;
            this.flowMediaInserted.SetFlowBreak(this.lblMediaSelected, true);
            this.lblMediaSelected.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblMediaSelected.Location = new System.Drawing.Point(4, 0);
            this.lblMediaSelected.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMediaSelected.Name = "lblMediaSelected";
            this.lblMediaSelected.Size = new System.Drawing.Size(53, 20);
            this.lblMediaSelected.TabIndex = 0;
            this.lblMediaSelected.Text = "label1";
            this.lblMediaSelected.Visible = false;
            // 
            // lblFilesSize
            // 
            this.lblFilesSize.AutoSize = true;
            this.flowMediaInserted.SetFlowBreak(this.lblFilesSize, true);
            this.lblFilesSize.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblFilesSize.Location = new System.Drawing.Point(4, 20);
            this.lblFilesSize.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblFilesSize.Name = "lblFilesSize";
            this.lblFilesSize.Size = new System.Drawing.Size(53, 20);
            this.lblFilesSize.TabIndex = 1;
            this.lblFilesSize.Text = "label1";
            // 
            // lblSelectODD
            // 
            this.lblSelectODD.AutoSize = true;
            this.flowMediaInserted.SetFlowBreak(this.lblSelectODD, true);
            this.lblSelectODD.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblSelectODD.Location = new System.Drawing.Point(4, 100);
            this.lblSelectODD.Margin = new System.Windows.Forms.Padding(4, 25, 4, 10);
            this.lblSelectODD.Name = "lblSelectODD";
            this.lblSelectODD.Size = new System.Drawing.Size(100, 20);
            this.lblSelectODD.TabIndex = 23;
            this.lblSelectODD.Text = "Select ODD";
            this.lblSelectODD.Visible = false;
            // 
            // sftStateViewFFB005
            // 
            this.sftStateViewFFB005.Controls.Add(this.tbWait);
            this.sftStateViewFFB005.Controls.Add(this.tbFlowDevicesMissing);
            this.sftStateViewFFB005.Controls.Add(this.tbFlowDrives);
            this.sftStateViewFFB005.Location = new System.Drawing.Point(0, 140);
            this.sftStateViewFFB005.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.sftStateViewFFB005.Name = "sftStateViewFFB005";
            this.sftStateViewFFB005.SelectedIndex = 0;
            this.sftStateViewFFB005.Size = new System.Drawing.Size(743, 293);
            this.sftStateViewFFB005.TabIndex = 24;
            // 
            // tbWait
            // 
            this.tbWait.Controls.Add(this.flowWaiting);
            this.tbWait.Location = new System.Drawing.Point(4, 29);
            this.tbWait.Margin = new System.Windows.Forms.Padding(0);
            this.tbWait.Name = "tbWait";
            this.tbWait.Size = new System.Drawing.Size(735, 260);
            this.tbWait.TabIndex = 0;
            this.tbWait.Text = "tbWait";
            this.tbWait.UseVisualStyleBackColor = true;
            // 
            // tbFlowDevicesMissing
            // 
            this.tbFlowDevicesMissing.Controls.Add(this.flpDevicesMissing);
            this.tbFlowDevicesMissing.Location = new System.Drawing.Point(4, 29);
            this.tbFlowDevicesMissing.Margin = new System.Windows.Forms.Padding(0);
            this.tbFlowDevicesMissing.Name = "tbFlowDevicesMissing";
            this.tbFlowDevicesMissing.Size = new System.Drawing.Size(735, 260);
            this.tbFlowDevicesMissing.TabIndex = 1;
            this.tbFlowDevicesMissing.Text = "tbFlowDevicesMissing";
            this.tbFlowDevicesMissing.UseVisualStyleBackColor = true;
            // 
            // flpDevicesMissing
            // 
            this.flpDevicesMissing.ColumnCount = 2;
            this.flpDevicesMissing.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.flpDevicesMissing.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.flpDevicesMissing.Controls.Add(this.btnCheckDevices, 1, 1);
            this.flpDevicesMissing.Controls.Add(this.lblNoDevicesFound, 1, 0);
            this.flpDevicesMissing.Controls.Add(this.pictureBox1, 0, 0);
            this.flpDevicesMissing.Location = new System.Drawing.Point(2, 28);
            this.flpDevicesMissing.Name = "flpDevicesMissing";
            this.flpDevicesMissing.RowCount = 2;
            this.flpDevicesMissing.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 73.15437F));
            this.flpDevicesMissing.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 26.84564F));
            this.flpDevicesMissing.Size = new System.Drawing.Size(701, 196);
            this.flpDevicesMissing.TabIndex = 22;
            // 
            // btnCheckDevices
            // 
            this.btnCheckDevices.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCheckDevices.AutoSize = true;
            this.btnCheckDevices.HelpID = null;
            this.btnCheckDevices.Location = new System.Drawing.Point(528, 147);
            this.btnCheckDevices.Margin = new System.Windows.Forms.Padding(4, 4, 9, 4);
            this.btnCheckDevices.Name = "btnCheckDevices";
            this.btnCheckDevices.Size = new System.Drawing.Size(164, 30);
            this.btnCheckDevices.TabIndex = 0;
            this.btnCheckDevices.Text = "Check for devices";
            this.btnCheckDevices.UseVisualStyleBackColor = true;
            this.btnCheckDevices.WordWrap = false;
            this.btnCheckDevices.Click += new System.EventHandler(this.btnCheckDevices_Click);
            // 
            // lblNoDevicesFound
            // 
            this.lblNoDevicesFound.AutoSize = true;
            this.lblNoDevicesFound.Location = new System.Drawing.Point(68, 4);
            this.lblNoDevicesFound.Margin = new System.Windows.Forms.Padding(5, 4, 4, 0);
            this.lblNoDevicesFound.Name = "lblNoDevicesFound";
            this.lblNoDevicesFound.Size = new System.Drawing.Size(66, 17);
            this.lblNoDevicesFound.StyleName = "RedLabel";
            this.lblNoDevicesFound.TabIndex = 1;
            this.lblNoDevicesFound.Text = "sftLabel1";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(4, 4);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(55, 55);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // tbFlowDrives
            // 
            this.tbFlowDrives.Controls.Add(this.flowDrives);
            this.tbFlowDrives.Location = new System.Drawing.Point(4, 29);
            this.tbFlowDrives.Margin = new System.Windows.Forms.Padding(0);
            this.tbFlowDrives.Name = "tbFlowDrives";
            this.tbFlowDrives.Size = new System.Drawing.Size(735, 260);
            this.tbFlowDrives.TabIndex = 2;
            this.tbFlowDrives.Text = "tbFlowDrives";
            this.tbFlowDrives.UseVisualStyleBackColor = true;
            // 
            // flowDrives
            // 
            this.flowDrives.AutoScroll = true;
            this.flowDrives.Location = new System.Drawing.Point(3, 12);
            this.flowDrives.Margin = new System.Windows.Forms.Padding(0, 12, 0, 0);
            this.flowDrives.Name = "flowDrives";
            this.flowDrives.Size = new System.Drawing.Size(703, 217);
            this.flowDrives.TabIndex = 22;
            // 
            // paneBtn
            // 
            this.paneBtn.BackColor = System.Drawing.Color.Gainsboro;
            this.paneBtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("paneBtn.BackgroundImage")));
            this.paneBtn.Controls.Add(this.btnCancel);
            this.paneBtn.Controls.Add(this.btnNext);
            this.paneBtn.Controls.Add(this.btnBack);
            this.paneBtn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paneBtn.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.paneBtn.Location = new System.Drawing.Point(0, 658);
            this.paneBtn.Margin = new System.Windows.Forms.Padding(0);
            this.paneBtn.Name = "paneBtn";
            this.paneBtn.Padding = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.paneBtn.Size = new System.Drawing.Size(751, 47);
            this.paneBtn.TabIndex = 0;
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
            // tlpGeneralFFB005
            // 
            this.tlpGeneralFFB005.ColumnCount = 1;
            this.tlpGeneralFFB005.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpGeneralFFB005.Controls.Add(this.flowLayoutPanel1, 0, 0);
            this.tlpGeneralFFB005.Controls.Add(this.flowMediaInserted, 0, 1);
            this.tlpGeneralFFB005.Controls.Add(this.paneBtn, 0, 2);
            this.tlpGeneralFFB005.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpGeneralFFB005.Location = new System.Drawing.Point(0, 0);
            this.tlpGeneralFFB005.Name = "tlpGeneralFFB005";
            this.tlpGeneralFFB005.RowCount = 3;
            this.tlpGeneralFFB005.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 95F));
            this.tlpGeneralFFB005.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpGeneralFFB005.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            this.tlpGeneralFFB005.Size = new System.Drawing.Size(751, 705);
            this.tlpGeneralFFB005.TabIndex = 27;
            // 
            // FFB005
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScroll = false;
            this.Controls.Add(this.pnlInvalidMedia);
            this.Controls.Add(this.tlpGeneralFFB005);
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "FFB005";
            this.Load += new System.EventHandler(this.FFB005_Load);
            this.Layout += new System.Windows.Forms.LayoutEventHandler(this.FFB005_Layout);
            this.Controls.SetChildIndex(this.tlpGeneralFFB005, 0);
            this.Controls.SetChildIndex(this.pnlInvalidMedia, 0);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.flowWaiting.ResumeLayout(false);
            this.flowMediaInserted.ResumeLayout(false);
            this.flowMediaInserted.PerformLayout();
            this.sftStateViewFFB005.ResumeLayout(false);
            this.tbWait.ResumeLayout(false);
            this.tbFlowDevicesMissing.ResumeLayout(false);
            this.flpDevicesMissing.ResumeLayout(false);
            this.flpDevicesMissing.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tbFlowDrives.ResumeLayout(false);
            this.paneBtn.ResumeLayout(false);
            this.paneBtn.PerformLayout();
            this.pnlInvalidMedia.ResumeLayout(false);
            this.pnlInvalidMedia.PerformLayout();
            this.tlpGeneralFFB005.ResumeLayout(false);
            this.tlpGeneralFFB005.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
