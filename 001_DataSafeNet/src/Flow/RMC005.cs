/*
 * Drives the recovery-media screen by turning callbacks from a boot-image handler (cwH) and a
 * media-creation handler (rmcH) into task-list, progress-bar, dialog and log updates. InitForm
 * resets the screen, then either builds the boot image first through CreateBootWim or goes
 * straight to createFactoryImage. When the boot image succeeds, BuildBootImageFinishFunc either
 * chains into createFactoryImage or, for the BOOT_WIM_TOO_BIG case, returns to RMC003.
 * createFactoryImage registers rmcH with m_BRCCHandler and wires its callbacks before starting,
 * and the completion, cancel, too-big and disk-full paths unregister it again. Shared state
 * includes the disc counter pair, the retry and dialog flags, m_BRCCHandler.dwRetVal as the answer
 * handed back to the handler, and log2Save, which displayMessage fills and the two log methods
 * write.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using System.Diagnostics;
using System.Configuration;
using STUICore;
using ValtaDor;
using System.IO;
using DataSafe.Net.BusinessClasses.Misc;
using Windows7.DesktopIntegration;
namespace DataSafe.Net.Flow
{
    /// <summary>
    /// Summary description for RMC005.
    /// </summary>
    public partial class RMC005 : DynamicForm
    {
        public const uint IMG_BUILD_BOOT_IMAGE_FINISH = 0x0204;     // Message sent when BuildBootImage() function terminates
        public const uint IMG_BUILD_BOOT_IMAGE_SET_RANGE = 0x0268;  // Message sent when the range value has been set
        public const uint IMG_BUILD_BOOT_IMAGE_SET_POS = 0x02cc;    // Message sent when at the running position
        public const uint RMC_OPERATION_ABORTED = 0xdc;
        /// <summary>
        /// Divisor for boot-image progress in BuildBootImageSetPositionFunc; it starts at 1 so the
        /// division has a non-zero range until BuildBootImageSetRangeFunc supplies the real one.
        /// </summary>
        public int IMG_BUILD_RANGE = 1;
        /// <summary>
        /// Media-creation handler; it is only constructed on the normal path of InitForm, not on
        /// the BOOT_WIM_TOO_BIG path.
        /// </summary>
        private RmcHandler2 rmcH;
        private CreateWimHandler cwH;
        /// <summary>
        /// Holds "IMG_CREATE_BOOTWIM" while the boot image is built and "RMC_CRT_FAC_IMG" once
        /// media creation starts.
        /// </summary>
        private String CurrentAction = "";
        /// <summary>
        /// Disc counters read from the content handler in InitForm; RMC_CURRENT_MEDIA counts
        /// finished discs from zero and is compared with RMC_NB_MEDIA_NEEDED after each disc.
        /// </summary>
        private int RMC_NB_MEDIA_NEEDED;
        private int RMC_CURRENT_MEDIA;
        private int ProgressMaxBurn;
        private int ProgressMaxVerif;
        /// <summary>
        /// True after an ISO-creation error, so RetryBurnFunc can tell that failure apart from a
        /// burn failure; cleared when burning begins and in razCtrl.
        /// </summary>
        private Boolean isCreateIso;
        private Boolean bootWimTooBig = false;
        /// <summary>
        /// Limits the retry question to one prompt per burn attempt; it is cleared in
        /// BurnIsoBeginFunc, VerificationStartFunc and razCtrl.
        /// </summary>
        private Boolean reBurnOnFailed = false;
        /// <summary>
        /// Guards against a second dialog opening while one is already up, because MessageBox.Show
        /// runs a message loop during which further handler callbacks can arrive.
        /// </summary>
        private bool isMsgBoxOpen = false;
        /// <summary>
        /// Log entry built by displayMessage and finished by LogEndOkStatus or logEndErrorStatus,
        /// so those two must run after displayMessage has created it.
        /// </summary>
        private LogInfo log2Save;

        private System.Resources.ResourceManager rm;
        /// <summary>
        /// Builds the designer controls first, so every field used by InitForm exists before the
        /// flow manager calls it.
        /// </summary>
        public RMC005()
        {
            InitializeComponent();

            this.rm = new ResourceManager(typeof(DataSafe.Net.Properties.Resources));
        }

        /// <summary>
        /// Menus and the navigation bar stay disabled while the process runs; they are enabled
        /// again only by btnFinish_Click or the two link handlers.
        /// </summary>
        public override void InitForm()
        {
            EnableDisabledMenu(false);
            EnableDisabledNavBar(false);
            razCtrl();
            pnlTrayReload.Visible = false;
            paneDontDisconnect.Visible = false;
            // This text box is not visible when the user already upgraded at least one component.
            bool isVisible = true;
            // Visibility here depends only on the recovery upgrade, while changeLabel picks the
            // text from both the file-backup and recovery upgrades.
            if (m_FlowManager.m_HostForm.UpgradedComponents.RecoveryComponent == true)
            {
                isVisible = false;
            }
            adTextBox.Visible = isVisible;
            // For R.T.L Languages, put the ad text box under the tasks
            if (m_FlowManager.m_HostForm.RightToLeft == RightToLeft.Yes)
            {
                adTextBox.Left = taskDisp.Left;
                adTextBox.Width = taskDisp.Width;
            }

            // If is winXP not allow user to update
            if (EnvironmentHelper.IsWinXP() == true && m_FlowManager.m_HostForm.Configuration.AllowFull4WinXP == false)
            {
                adTextBox.Visible = false;
            }

            // The video plays unless CONTINUE_VIDEO is present and true; that value is pushed as
            // true before returning to RMC003 and reset to false by the Finish button.
            if (!m_ContentHandler.ContainsKey("CONTINUE_VIDEO"))
            {
                m_FlowManager.menu.PlayVideo();
            }
            else if ((bool)m_ContentHandler.Find("CONTINUE_VIDEO") == false)
            {
                m_FlowManager.menu.PlayVideo();
            }

            // Row 3 of the layout table holds the ad text; collapsing it to 0 lets the
            // percent-sized main row take the space.
            if (adTextBox.Visible == false)
            {
                this.tlpGeneralRMC005.RowStyles[3].Height = 0;
            }
            else
            {
                this.tlpGeneralRMC005.RowStyles[3].Height = 61;
            }

            // On a working area of 600 pixels or less at normal DPI, scrolling is turned on only
            // when both optional rows are shown; on larger screens AutoScroll keeps its designer
            // value. ACPowerChanged repeats this check once the AC message visibility is known.
            if ((Screen.GetWorkingArea(this).Height <= 600) &&
                (DataSafeResources.Resources.CurrentDPI == DataSafeResources.Resources.DPIEnum.Normal))
            {
                if (adTextBox.Visible && acPowerMessage.Visible)
                {
                    this.AutoScroll = true;
                }
                else
                {
                    this.AutoScroll = false;
                }
            }
            RunningProcessManagement.SaveLastRunningProcess(LogInfo.Component.RMC);
            // The subscription comes before CheckACPowerChanged so that the current power state
            // sets acPowerMessage and row 2 straight away.
            m_ContentHandler.PowerManagement.ACPowerChanged +=
              new STUICore.PowerManagement.StPowerManagementHandler.ACPowerChangedFunction(ACPowerChanged);
            m_ContentHandler.PowerManagement.CheckACPowerChanged();
            m_FlowManager.m_HostForm.IsProcessRunning = true;
            // cwH is created on both paths because CreateBootWim can run on either of them.
            cwH = new CreateWimHandler(m_BRCCHandler);
            // Pop removes the key so the too-big case is handled once; this path builds only the
            // boot image and leaves rmcH and the disc counters unset, so the title from
            // changeLabel is replaced right after.
            if (m_ContentHandler.ContainsKey("BOOT_WIM_TOO_BIG"))
            {
                m_ContentHandler.Pop("BOOT_WIM_TOO_BIG");
                bootWimTooBig = true;
                changeLabel();
                lblTitle.Text = m_LabelTool.getLabel("IDS_RMC_066");
                RmcHandler2.deleteFakeRMCFile(PathHelper.GetRecoveryPartitionLetterPath(), m_FlowManager.m_HostForm.Configuration.FakeRMCFile);
                CreateBootWim();
                return;
            }

            rmcH = new RmcHandler2(m_BRCCHandler,m_ContentHandler);
            bootWimTooBig = false;
            // Both keys are expected to hold integer text; for example, 3 and 0 give a title
            // showing disc 1 of 3 through changeLabel.
            RMC_NB_MEDIA_NEEDED = Int32.Parse(m_ContentHandler.Find("RMC_NB_MEDIA_NEEDED").ToString());
            RMC_CURRENT_MEDIA = Int32.Parse(m_ContentHandler.Find("RMC_CURRENT_MEDIA").ToString());

            changeLabel();
            // A completion marker in the recovery partition's sources folder means the boot image
            // already exists, so that step is skipped and media creation starts at once.
            if (!File.Exists(PathHelper.GetRecoveryPartitionLetterPath() + "sources\\BOOT.WIM.COMPLETE"))
            {
                CreateBootWim();
            }
            else
            {
                createFactoryImage();
            }
        }

        /// <summary>
        /// Row 2 holds the AC power warning: 0 pixels when on mains power and 85 otherwise, with
        /// every status other than Online counting as off mains.
        /// </summary>
        private void ACPowerChanged(STUICore.PowerManagement.ACLineStatus onBattery)
        {
            acPowerMessage.Visible = (onBattery == STUICore.PowerManagement.ACLineStatus.Online) ? false : true;
            if (acPowerMessage.Visible == false)
            {
                this.tlpGeneralRMC005.RowStyles[2].Height = 0;
            }
            else
            {
                this.tlpGeneralRMC005.RowStyles[2].Height = 85;
            }

            if ((Screen.GetWorkingArea(this).Height <= 600) &&
                (DataSafeResources.Resources.CurrentDPI == DataSafeResources.Resources.DPIEnum.Normal))
            {
                if (adTextBox.Visible && acPowerMessage.Visible)
                {
                    this.AutoScroll = true;
                }
                else
                {
                    this.AutoScroll = false;
                }
            }

        }
        /// <summary>
        /// Feeds the same percentage to the on-screen bar and the taskbar thumbnail, and clears any
        /// wait cursor left by createFlags or the Cancel button.
        /// </summary>
        private void UpdateProgress(int percent)
        {
                taskDisp.ProgressBar.Value = percent;
                m_FlowManager.m_HostForm.SetTrackBar(Windows7Taskbar.ThumbnailProgressState.Normal, percent);
                Cursor = Cursors.Default;
        }
        /// <summary>
        /// Runs as a handler callback; the value left in dwRetVal is the answer the handler reads.
        /// When a dialog is already open or this burn attempt has already been asked about,
        /// dwRetVal is left as it was.
        /// </summary>
        private void QueryRetryOnBurningErrorFunc()
        {
            UILoger.Log("m_BRCCHandler Before " + m_BRCCHandler.dwRetVal);
            if (!isMsgBoxOpen && !reBurnOnFailed)
            {
                m_BRCCHandler.dwRetVal = 0; //Set default value to 0 in order to avoid bloqage
                isMsgBoxOpen = true;
                reBurnOnFailed = true;
                // Yes sets the handler to wait for new media, and No sets it to cancel the
                // process.
                DialogResult res = MessageBox.Show(m_LabelTool.getLabel("IDS_RMC_079"), m_LabelTool.getLabel("IDS_RMC_078"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (res == DialogResult.Yes)
                {
                    m_BRCCHandler.dwRetVal = 3;//set dwRetVal to 3 in order to run again
                    rmcH.CurrentStatus = RmcHandler2.RmcCurrentStatus.WaitingForMedia;
                }
                else
                {
                    m_BRCCHandler.dwRetVal = 2;
                    rmcH.CurrentStatus = RmcHandler2.RmcCurrentStatus.CancelProcess;
                }
                isMsgBoxOpen = false;
            }
            UILoger.Log("m_BRCCHandler After " + m_BRCCHandler.dwRetVal);
        }
        private void ReUseIsoFunc()
        {
            m_BRCCHandler.dwRetVal = 2;//set dwRetVal to 2 in order to resume and skip iso creation
        }

        /// <summary>
        /// Closes the current task, moves to the next one and marks it in progress, then resets the
        /// bar to 0. CreateIsoBeginFunc, BurnIsoBeginFunc and VerificationStartFunc each move one
        /// step along the list built in razCtrl.
        /// </summary>
        private void validateTaskAndGoNext()
        {
                if (taskDisp.CurrentTask != null)
                {
                    taskDisp.CurrentTask.State = SftTask.TaskState.End;
                }

                SftTask nextTask = taskDisp.NextTask();

                if (nextTask != null)
                {
                    nextTask.State = SftTask.TaskState.Progress;
                }

                UpdateProgress(0);
        }

        /// <summary>
        /// Shows the result in the task display and builds log2Save from it; the media count and
        /// type are copied only when those content keys exist and must hold an int and an
        /// ST_MEDIA_TYPE.
        /// </summary>
        private void displayMessage(ValtaDor.SftProcessResult.ResultState state, String message)
        {
                taskDisp.ProcessResult.Result = state;
                taskDisp.ProcessResult.ResultMessage = message;

                log2Save = new LogInfo();
                log2Save.ComponentId = LogInfo.Component.RMC;
                if (m_ContentHandler.ContainsKey("burn_mediaNbr"))
                {
                    log2Save.NbMedia = (int)m_ContentHandler.Find("burn_mediaNbr");
                }
                if (m_ContentHandler.ContainsKey("burn_mediaType"))
                {
                    log2Save.MediaType = (ST_MEDIA_TYPE)m_ContentHandler.Find("burn_mediaType");
                }
                log2Save.RmcLocation = LogInfo.RMCLocation.local;
                log2Save.ResultMessage = taskDisp.ProcessResult.ResultMessage;

                // On success the dashboard time is saved, the set-info file on the recovery
                // partition gets the same timestamp, and its set number is raised by one, for
                // example from 2 to 3; an INFO entry is then logged.
                if (state == ValtaDor.SftProcessResult.ResultState.Success)
                {
                    DateTime lastRMCTime = System.DateTime.Now;

                    // Save the creation date-time in the HKLM key
                    DashBoardInfoHandler.SaveDashBoardInfo(DashBoardType.RMC, lastRMCTime);

                    // Save the set number and RMC creation date-time into the file stored into the recovery partition

                    String dirPath = PathHelper.GetRecoveryPartitionLetterPath();
                    String filePath = dirPath + RMCSetInfoHandler.RMC_MADE_FLAG_FILE;

                    RMCSetInfo rmcSetInfo = RMCSetInfoHandler.getRMCSetInfo(filePath);
                    rmcSetInfo.LastSet = lastRMCTime;
                    rmcSetInfo.SetNumber = rmcSetInfo.SetNumber + 1;
                    RMCSetInfoHandler.SaveRmcSetInfo(filePath, rmcSetInfo);

                    // Activity Log modifications
                    log2Save.DateTime = lastRMCTime;
                    LogEndOkStatus();

                    if (taskDisp.CurrentTask != null)
                    {
                        taskDisp.CurrentTask.State = SftTask.TaskState.End;

                    }
                }
                else
                {
                    // Any non-success state logs an ERROR entry and marks the current task as
                    // failed.
                    logEndErrorStatus();

                    if (taskDisp.CurrentTask != null)
                    {
                        taskDisp.CurrentTask.State = SftTask.TaskState.Error;

                    }

                }
                Cursor = Cursors.Default;
        }
        /// <summary>
        /// Swaps Cancel for Finish and clears the host's running flag; it leaves the menus disabled
        /// until Finish is clicked.
        /// </summary>
        private void endProcess()
        {
            RunningProcessManagement.SetFlagOk();
                btnCancel.Visible = false;
                btnFinish.Visible = true;
                m_FlowManager.m_HostForm.IsProcessRunning = false;
        }
        /// <summary>
        /// Shows a wait cursor only for the duration of the flag creation.
        /// </summary>
        private void createFlags()
        {
            Cursor = Cursors.WaitCursor;
            RmcHandler2.CreateRMCFlags();
            Cursor = Cursors.Default;
        }

        private void LogEndOkStatus()
        {
            log2Save.Type = LogInfo.LogType.INFO;
            log2Save.Message = log2Save.ResultMessage;
            ActivityLogHandler.addLog(log2Save);
        }
        /// <summary>
        /// The message is a generic common label, while the specific text from the task display is
        /// kept in ResultMessage.
        /// </summary>
        private void logEndErrorStatus()
        {
            log2Save.Type = LogInfo.LogType.ERROR;
            log2Save.Message = m_LabelTool.getCommonLabel("IDS_DS_084");
            log2Save.ResultMessage = taskDisp.ProcessResult.ResultMessage;
            ActivityLogHandler.addLog(log2Save);
        }

        /// <summary>
        /// After confirmation the process is cancelled and the current step aborted, and the button
        /// is disabled so the request cannot be sent twice; the cursor is reset later by the
        /// callbacks. Cancel stays disabled during the boot-image step, so rmcH is in use whenever
        /// this runs.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            DialogResult res = MessageBox.Show(
                m_LabelTool.getLabel("IDS_RMC_084"),
                m_LabelTool.getLabel("IDS_RMC_085"),
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Asterisk);
            if (res == DialogResult.Yes)
            {
                Cursor = Cursors.WaitCursor;
                rmcH.CancelProcess();
                rmcH.AbortCurrent();
                btnCancel.Enabled = false;
            }
        }

        /// <summary>
        /// Both links are hidden in the designer; each re-enables navigation before moving to its
        /// target page.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            EnableDisabledMenu(true);
            EnableDisabledNavBar(true);
            m_FlowManager.GotoNext("RMC006");
        }

        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            EnableDisabledMenu(true);
            EnableDisabledNavBar(true);
            m_FlowManager.GotoNext("RMC009");
        }
        /// <summary>
        /// All callbacks must be set before CreateFactoryImage starts, or early notifications would
        /// have no handler. Both the split-aborted and wait-for-media-cancelled notices share the
        /// cancel path.
        /// </summary>
        private void InitRmcEvents()
        {
            rmcH.WaitForMediaCanceledFunc = new RmcHandler2.WaitForMediaCanceledFunction(CancelMediaCreationFunc);
            rmcH.NotifySplitAbortedFunc = new RmcHandler2.NotifySplitAbortedFunction(CancelMediaCreationFunc);

            rmcH.BeginMediaCreationFunc = new RmcHandler2.BeginMediaCreationFunction(beginMediaCreation);
            rmcH.CreateIsoBeginFunc = new RmcHandler2.CreateIsoBeginFunction(CreateIsoBeginFunc);
            rmcH.CreateIsoErrorFunc = new RmcHandler2.CreateIsoErrorFunction(CreateIsoErrorFunc);
            rmcH.CreateIsoProgressFunc = new RmcHandler2.CreateIsoProgressFunction(CreateIsoProgressFunc);

            rmcH.BurnIsoBeginFunc = new RmcHandler2.BurnIsoBeginFunction(BurnIsoBeginFunc);
            rmcH.BurnIsoProgressFunc = new RmcHandler2.BurnIsoProgressFunction(BurnIsoProgressFunc);
            rmcH.BurnErrorFunc = new RmcHandler2.BurnErrorFunction(BurnErrorFunc);
            rmcH.PleaseInsertMediaFunc = delegate { PleaseInsertMediaFunc(); };
            rmcH.DetectedMediaFunc = new RmcHandler2.DetectedMediaFunction(DetectedMediaFunc);

            rmcH.EndMediaCreationFunc= new RmcHandler2.EndMediaCreationFunction(EndMediaCreationFunc);
            rmcH.CancelMediaCreationFunc = new RmcHandler2.CancelMediaCreationFunction(CancelMediaCreationFunc);
            rmcH.NotifyRpTooBigFunc = new RmcHandler2.NotifyRpTooBigFunction(NotifyRpTooBigFunc);
            rmcH.ErrorDiskFullFunc = new RmcHandler2.ErrorDiskFullFunction(ErrorDiskFullFunc);
            rmcH.VerificationStartFunc = new RmcHandler2.VerificationStartFunction(VerificationStartFunc);
            rmcH.VerificationEndFunc = new RmcHandler2.VerificationEndFunction(VerificationEndFunc);
            rmcH.VerificationErrorFunc = new RmcHandler2.VerificationErrorFunction(VerificationErrorFunc);
            rmcH.VerificationProgressFunc = new RmcHandler2.VerificationProgressFunction(VerificationProgressFunc);
            rmcH.NotifyStartSplitFunc = new RmcHandler2.NotifyStartSplitFunction(NotifyStartSplitFunc);
            rmcH.NotifyEndSplitFunc = new RmcHandler2.NotifyEndSplitFunction(NotifyEndSplitFunc);
            rmcH.NotifyBurnTrayReloadFunc = new RmcHandler2.NotifyBurnTrayReloadFunction(NotifyBurnTrayReloadFunc);
            //Other controls
            rmcH.ReUseIsoFunc = new RmcHandler2.ReUseIsoFunction(ReUseIsoFunc);
            rmcH.QueryRetryOnBurningErrorFunc = new RmcHandler2.QueryRetryOnBurningErrorFunction(QueryRetryOnBurningErrorFunc);
            rmcH.RetryBurnFunc = new RmcHandler2.RetryBurnFunction(RetryBurnFunc);
            rmcH.FailureGenericDeviceErrorFunc = new RmcHandler2.FailureGenericDeviceError(FailureGenericDeviceErrorFunc);
            rmcH.FailureInvalidEngineFunc = new RmcHandler2.FailureInvalidEngine(FailureInvalidEngineFunc);
            rmcH.FailureNoODDDeviceFunc = new RmcHandler2.FailureNoODDDevice(FailureNoODDDeviceFunc);
            rmcH.FailureNoODDManagerFunc = new RmcHandler2.FailureNoODDManager(FailureNoODDManagerFunc);
        }
        private void createFactoryImage()
        {
            // rmcH is registered under both 0 and HIGHID, and each path that unregisters it
            // removes both.
            m_BRCCHandler.Register(rmcH, 0);
            m_BRCCHandler.Register(rmcH, RmcHandler2.HIGHID);
            
            InitRmcEvents();
            CurrentAction = "RMC_CRT_FAC_IMG";
            ProgressMaxBurn = 0;

            uint deviceId = 0;

            // Without RMC_DEVICE_ID the device id stays 0.
            if (m_ContentHandler.ContainsKey("RMC_DEVICE_ID"))
            {
                deviceId = uint.Parse(m_ContentHandler.Find("RMC_DEVICE_ID").ToString());
            }

            paneDontDisconnect.Visible = false;
            rmcH.CreateFactoryImage(deviceId);
        }

        /// <summary>
        /// razCtrl rebuilds the four-task list and resets the buttons and dwRetVal for each new
        /// disc.
        /// </summary>
        private void beginMediaCreation(int mediaIndex, int NbMediaNeeded)
        {
            paneDontDisconnect.Visible = false;
            UILoger.Log("Begin media creation");
            razCtrl();
        }

        /// <summary>
        /// The description is set on the task that is about to be closed, before
        /// validateTaskAndGoNext moves on.
        /// </summary>
        private void CreateIsoBeginFunc()
        {
                paneDontDisconnect.Visible = false;
                if (taskDisp.CurrentTask != null)
                {
                    taskDisp.CurrentTask.Description = m_LabelTool.getLabel("IDS_RMC_108");
                }
                validateTaskAndGoNext();
                taskDisp.ProgressBar.Style = ProgressBarStyle.Continuous;
                m_FlowManager.m_HostForm.SetTrackBar(Windows7Taskbar.ThumbnailProgressState.Normal, 0);
                taskDisp.ProgressBar.CompletionPattern = m_LabelTool.getCommonLabel("IDS_DS_082");
        }
        private void CreateIsoErrorFunc()
        {
                isCreateIso = true;
                displayMessage(ValtaDor.SftProcessResult.ResultState.Error, m_LabelTool.getLabel("IDS_RMC_001"));
        }
        private void CreateIsoProgressFunc(int pourcent)
        {
            UpdateProgress(pourcent);
        }

        /// <summary>
        /// Starting a burn clears both failure flags, so a later error gets a fresh retry prompt
        /// and RetryBurnFunc treats it as a burn failure.
        /// </summary>
        private void BurnIsoBeginFunc()
        {
            isCreateIso = false;
            reBurnOnFailed = false;
            if (taskDisp.CurrentTask != null)
            {
                taskDisp.CurrentTask.Description = m_LabelTool.getLabel("IDS_RMC_109");
            }
            taskDisp.ProgressBar.Style = ProgressBarStyle.Continuous;
            m_FlowManager.m_HostForm.SetTrackBar(Windows7Taskbar.ThumbnailProgressState.Normal, 0);
            taskDisp.ProgressBar.CompletionPattern = m_LabelTool.getCommonLabel("IDS_DS_082");
            validateTaskAndGoNext();
        }
        /// <summary>
        /// Repeated values are ignored. At 100 the bar switches to an indeterminate marquee with
        /// the finalizing text, because the final phase reports no further percentages.
        /// </summary>
        private void BurnIsoProgressFunc(int pourcent)
        {
            if (taskDisp.ProgressBar.Value == pourcent)
            {
                return;
            }
            taskDisp.ProgressBar.Value = pourcent;
            if (pourcent > ProgressMaxBurn)//workaround for xp
            {
                ProgressMaxBurn = pourcent;
            }
            if (taskDisp.ProgressBar.Value == 100)
            {
                taskDisp.ProgressBar.CompletionPattern = m_LabelTool.getLabel("IDS_BURNING_FINALIZING");
                taskDisp.ProgressBar.Style = ProgressBarStyle.Marquee;
                m_FlowManager.m_HostForm.SetTrackBar(Windows7Taskbar.ThumbnailProgressState.Indeterminate, -1);
            }
        }

        /// <summary>
        /// OK takes no action here; Cancel aborts the current operation. The isMsgBoxOpen flag
        /// keeps repeated requests from stacking dialogs.
        /// </summary>
        private void PleaseInsertMediaFunc()
        {
            if (!isMsgBoxOpen)
            {
                isMsgBoxOpen = true;
                DialogResult res = MessageBox.Show("Please insert writable media", "Insert blank media", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (res == DialogResult.Cancel)
                {
                    rmcH.AbortCurrent();
                }
                isMsgBoxOpen = false;
            }
        }

        /// <summary>
        /// CD-ROM and DVD-ROM media get a localized message, and ST_MEDIA_NOT_WRITABLE gets a fixed
        /// English one; other media types pass without any action.
        /// </summary>
        private void DetectedMediaFunc(ST_MEDIA_TYPE mediaType, ST_DISC_TYPE DiscType)
        {
            if ((mediaType == ST_MEDIA_TYPE.ST_MEDIA_TYPE_CDROM) ||
                (mediaType == ST_MEDIA_TYPE.ST_MEDIA_TYPE_DVDROM))
            {
                badMediaFunction(m_LabelTool.getCommonLabel("IDS_DS_086"), m_LabelTool.getCommonLabel("IDS_DS_000"));
            }
            else
            {
                if (mediaType == ST_MEDIA_TYPE.ST_MEDIA_NOT_WRITABLE)
                {
                    badMediaFunction("This is not writable,\r\n Please insert writable media", "Insert blank media");
                }
            }
        }

        /// <summary>
        /// The current operation is aborted before asking; OK re-issues the same "RMC_CRT_FAC_IMG"
        /// command with no arguments, and Cancel takes the full cancel path, ending the process.
        /// </summary>
        private void badMediaFunction(String messageLabel, String boxTitle)
        {
            rmcH.AbortCurrent();
            DialogResult res = MessageBox.Show(messageLabel, boxTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
            if (res == DialogResult.OK)
            {
                m_BRCCHandler.execCommand("RMC_CRT_FAC_IMG", new List<object>(), false);
            }
            else
            {
                CancelMediaCreationFunc();
            }
        }
        private void EndMediaCreationFunc()
        {
            this.RealEndMediaCreationFunc();
        }

        /// <summary>
        /// Each finished disc raises the counter and pushes it back to the content handler. With 3
        /// discs needed, reaching 1 or 2 goes to RMC006 for the next disc, and reaching 3 writes
        /// the flags, shows success and ends. A count already above the target matches neither
        /// branch.
        /// </summary>
        private void RealEndMediaCreationFunc()
        {
            UILoger.Log("RMC005 RealEndMediaCreationFunc() ENTER");
            RMC_CURRENT_MEDIA++;
            UILoger.Log("RMC005 RealEndMediaCreationFunc, RMC_CURRENT_MEDIA : " + RMC_CURRENT_MEDIA.ToString());
            m_ContentHandler.Push("RMC_CURRENT_MEDIA", RMC_CURRENT_MEDIA);
            if (RMC_CURRENT_MEDIA == RMC_NB_MEDIA_NEEDED)
            {
                UILoger.Log("RMC005 RealEndMediaCreationFunc, RMC_CURRENT_MEDIA = RMC_NB_MEDIA_NEEDED (" + RMC_CURRENT_MEDIA.ToString() + ")");
                createFlags();
                m_BRCCHandler.Unregister(rmcH, RmcHandler2.HIGHID);
                m_BRCCHandler.Unregister(rmcH, 0);
                // The label file is reloaded before reading IDS_RMC_037.
                m_LabelTool.loadFile("RMC.lgg");
                displayMessage(ValtaDor.SftProcessResult.ResultState.Success, m_LabelTool.getLabel("IDS_RMC_037"));
                UILoger.Log("CALL resetRMCSet");
                rmcH.resetRMCSet();
                this.endProcess();
            }
            else if (RMC_CURRENT_MEDIA < RMC_NB_MEDIA_NEEDED)
            {
                UILoger.Log("RMC005 RealEndMediaCreationFunc, RMC_CURRENT_MEDIA != RMC_NB_MEDIA_NEEDED (" +
                    RMC_CURRENT_MEDIA.ToString() + "," +
                    RMC_NB_MEDIA_NEEDED  +
                    ")");
 
                razCtrl();
                m_BRCCHandler.Unregister(rmcH, RmcHandler2.HIGHID);
                m_BRCCHandler.Unregister(rmcH, 0);
                m_FlowManager.GotoNext("RMC006");
            }
            UILoger.Log("RMC005 RealEndMediaCreationFunc() EXIT");
        }

        /// <summary>
        /// After an ISO-creation error isCreateIso is still true, so only a burn failure leads back
        /// to RMC006.
        /// </summary>
        private void RetryBurnFunc()
        {
            //Only burn failed and not create iso failed
            if (!isCreateIso)
            {
                m_FlowManager.GotoNext("RMC006");
            }
        }
        /// <summary>
        /// The four device failure callbacks differ only in the label they show; each one ends the
        /// process.
        /// </summary>
        private void FailureGenericDeviceErrorFunc()
        {
            displayMessage(ValtaDor.SftProcessResult.ResultState.Error, m_LabelTool.getLabel("IDS_RMC_136"));
            this.endProcess();
        }
        private void FailureInvalidEngineFunc()
        {
            displayMessage(ValtaDor.SftProcessResult.ResultState.Error, m_LabelTool.getLabel("IDS_RMC_137"));
            this.endProcess();
        }
        private void FailureNoODDManagerFunc()
        {
            displayMessage(ValtaDor.SftProcessResult.ResultState.Error, m_LabelTool.getLabel("IDS_RMC_138"));
            this.endProcess();
        }
        private void FailureNoODDDeviceFunc()
        {
            displayMessage(ValtaDor.SftProcessResult.ResultState.Error, m_LabelTool.getLabel("IDS_RMC_139"));
            this.endProcess();
        }
        /// <summary>
        /// Resets the page to its starting state: flags cleared, four tasks created and named,
        /// Cancel shown, Finish hidden, and dwRetVal set to 1.
        /// </summary>
        private void razCtrl()
        {
                m_LabelTool.loadFile("rmc.lgg");
                isCreateIso = false;
                reBurnOnFailed = false;
            

                List<ValtaDor.SftTask> listTask = new List<ValtaDor.SftTask>();
            
                // Create tasks
                listTask.Add(ValtaDor.SftTasksDisplayer.MAKE_TASK(m_LabelTool.getLabel("IDS_RMC_030")));
                // Each task is named right after it is added, by taking the last element of the
                // list.
                renameControlHelper.changeNameControl("Init", listTask[listTask.Count - 1]);
                listTask.Add(ValtaDor.SftTasksDisplayer.MAKE_TASK(m_LabelTool.getLabel("IDS_RMC_010")));
                renameControlHelper.changeNameControl("Collected", listTask[listTask.Count - 1]);
                listTask.Add(ValtaDor.SftTasksDisplayer.MAKE_TASK(m_LabelTool.getLabel("IDS_RMC_011")));
                renameControlHelper.changeNameControl("Writing", listTask[listTask.Count - 1]);
                listTask.Add(ValtaDor.SftTasksDisplayer.MAKE_TASK(m_LabelTool.getLabel("IDS_RMC_012")));
                renameControlHelper.changeNameControl("Verify", listTask[listTask.Count - 1]);
                taskDisp.Tasks = listTask;
                // The progress bar's child controls all get the same name.
                foreach (Control ctrl in taskDisp.ProgressBar.Controls)
                {
                    renameControlHelper.changeNameControl("RMC005_PGB", ctrl);
                }

                taskDisp.resetTasks();
                btnCancel.Visible = true;
                btnCancel.Enabled = true;
                btnFinish.Visible = false;
                m_BRCCHandler.dwRetVal = 1;
        }

        /// <summary>
        /// Unregisters rmcH under both ids before showing the cancelled message, so no further
        /// media callbacks reach this page.
        /// </summary>
        private void CancelMediaCreationFunc()
        {
                m_BRCCHandler.Unregister(rmcH, RmcHandler2.HIGHID);
                m_BRCCHandler.Unregister(rmcH, 0);
                Cursor = Cursors.Default;
                displayMessage(ValtaDor.SftProcessResult.ResultState.Error, m_LabelTool.getLabel("IDS_RMC_083"));
                endProcess();
        }

        private void NotifyRpTooBigFunc()
        {

            // The debug line is written only when the Debug app setting is "true", in any letter
            // case.
            if (ConfigurationManager.AppSettings["Debug"].ToString().ToUpper() == "TRUE")
            {
                UILoger.Log("DSUI: RP TOO BIG");
            }
            m_BRCCHandler.Unregister(rmcH, RmcHandler2.HIGHID);
            m_BRCCHandler.Unregister(this, 26);
            m_BRCCHandler.Unregister(rmcH, 0);
            displayMessage(ValtaDor.SftProcessResult.ResultState.Error, m_LabelTool.getLabel("IDS_RMC_001"));
            endProcess();
        }

        private void ErrorDiskFullFunc()
        {
            m_BRCCHandler.Unregister(rmcH, RmcHandler2.HIGHID);
            m_BRCCHandler.Unregister(this, 26);
            m_BRCCHandler.Unregister(rmcH, 0);
            displayMessage(ValtaDor.SftProcessResult.ResultState.Error, m_LabelTool.getLabel("IDS_RMC_001"));
            endProcess();
        }

        /// <summary>
        /// The bar is first filled to 100 for the burn task, then validateTaskAndGoNext resets it
        /// to 0, and the verify task starts at 5. The tray-reload panel shown by
        /// NotifyBurnTrayReloadFunc is hidden here.
        /// </summary>
        private void VerificationStartFunc()
        {
            reBurnOnFailed = false;
                taskDisp.ProgressBar.Style = ProgressBarStyle.Continuous;
                m_FlowManager.m_HostForm.SetTrackBar(Windows7Taskbar.ThumbnailProgressState.Normal, 0);
                taskDisp.ProgressBar.CompletionPattern = m_LabelTool.getCommonLabel("IDS_DS_082");
                //更新进度条至100%(bug03843:因为此时当前任务进度还是【刻录】任务的进度，所以应先把当前任务的进度更新到100%)
                this.UpdateProgress(100);
                if (taskDisp.CurrentTask != null)
                {
                    taskDisp.CurrentTask.Description = m_LabelTool.getLabel("IDS_RMC_110");
                }

                validateTaskAndGoNext();
                UpdateProgress(5);
            pnlTrayReload.Visible = false;
        }

        /// <summary>
        /// Fills the bar and closes the verify task; the success message comes later from
        /// RealEndMediaCreationFunc.
        /// </summary>
        private void VerificationEndFunc()
        {
                this.UpdateProgress(100);
                if (taskDisp.CurrentTask != null)
                {
                    taskDisp.CurrentTask.State = SftTask.TaskState.End;
                    taskDisp.CurrentTask.Description = m_LabelTool.getLabel("IDS_RMC_111");
                }
        }
        private void VerificationErrorFunc()
        {
            UILoger.Log("VerificationErrorFunc goto RMC011");
                displayMessage(ValtaDor.SftProcessResult.ResultState.Error, m_LabelTool.getLabel("IDS_RMC_038"));
        }
        /// <summary>
        /// Verification positions go straight to the bar with no duplicate check or scaling.
        /// </summary>
        private void VerificationProgressFunc(int position)
        {
                    taskDisp.ProgressBar.Value = position;
        }


        private void BurnErrorFunc()
        {
                displayMessage(ValtaDor.SftProcessResult.ResultState.Error, m_LabelTool.getLabel("IDS_RMC_067"));
                endProcess();
        }
        // RwNotify functions
        private void NotifyStartSplitFunc()
        {
            UILoger.Log("DSUI : NotifyStartSplitFunc");
        }

        private void NotifyEndSplitFunc(int nbMedia)
        {
            UILoger.Log("DSUI : NotifyEndSplitFunc");
        }

        /// <summary>
        /// Shows the reinsert-media panel; VerificationStartFunc hides it again.
        /// </summary>
        private void NotifyBurnTrayReloadFunc()
        {
            pnlTrayReload.Visible = true;
        }
        /// <summary>
        /// The bar runs as a marquee until BuildBootImageSetPositionFunc reports a positive
        /// position. Cancel is disabled for this step and enabled again only on the path that
        /// continues into createFactoryImage.
        /// </summary>
        private void CreateBootWim()
        {
                if (taskDisp.CurrentTask != null)
                {
                    taskDisp.CurrentTask.State = SftTask.TaskState.Progress;
                }

                taskDisp.ProgressBar.Style = ProgressBarStyle.Marquee;

                m_FlowManager.m_HostForm.SetTrackBar(Windows7Taskbar.ThumbnailProgressState.Indeterminate, -1);
                taskDisp.ProgressBar.CompletionPattern = m_LabelTool.getCommonLabel("IDS_PLEASE_WAIT");
                paneDontDisconnect.Visible = true;
                CurrentAction = "IMG_CREATE_BOOTWIM";
                btnCancel.Enabled = false;

                // The callbacks are wired before CreateBootWim is called so that early
                // notifications are not lost.
                cwH.BuildBootImageFinishFunc = new CreateWimHandler.BuildBootImageFinishFunction(BuildBootImageFinishFunc);
                cwH.BuildBootImageSetPositionFunc = new CreateWimHandler.BuildBootImageSetPositionFunction(BuildBootImageSetPositionFunc);
                cwH.BuildBootImageSetRangeFunc = new CreateWimHandler.BuildBootImageSetRangeFunction(BuildBootImageSetRangeFunc);
                cwH.RmcOperationAbortedFunc = new CreateWimHandler.RmcOperationAbortedFunction(RmcOperationAbortedFunc);
                cwH.CreateBootWim();
        }

        /// <summary>
        /// A not-enough-space result or a VP1 of "2" shows IDS_RMC_086, a VP1 of "0" counts as
        /// success, and any other VP1 shows IDS_RMC_055. Each outcome unregisters cwH.
        /// </summary>
        private void BuildBootImageFinishFunc(uint RetVal, String VP1)
        {
            paneDontDisconnect.Visible = false;
            UILoger.Log(String.Format("RetVal:{0}-VP1:{1}", RetVal.ToString(), VP1));

            if (RetVal == (uint)CreateWimHandler.RMCProcessResult.RMC_RESULT_NOT_ENOUGH_SPACE)
            {
                displayMessage(ValtaDor.SftProcessResult.ResultState.Error, m_LabelTool.getLabel("IDS_RMC_086"));
                endProcess();
                m_BRCCHandler.Unregister(cwH, 26);
                m_BRCCHandler.Unregister(cwH, 0);
            }
            else
            {
                // This check does not return, so the VP1 checks below still run after the cancel
                // path.
                if (VP1 == "1235")
                {
                    this.CancelMediaCreationFunc();
                }

                if (VP1 == "2")
                {
                    displayMessage(ValtaDor.SftProcessResult.ResultState.Error, m_LabelTool.getLabel("IDS_RMC_086"));
                    endProcess();
                    m_BRCCHandler.Unregister(cwH, 26);
                    m_BRCCHandler.Unregister(cwH, 0);
                }
                else
                {
                    if (VP1 != "0")
                    {
                        m_BRCCHandler.Unregister(cwH, 26);
                        m_BRCCHandler.Unregister(cwH, 0);
                        
                        this.UpdateProgress(100);
                        displayMessage(ValtaDor.SftProcessResult.ResultState.Error, m_LabelTool.getLabel("IDS_RMC_055"));
                        endProcess();
                    }
                    else
                    {
                        UpdateProgress(100);
                        m_BRCCHandler.Unregister(cwH, 26);
                        m_BRCCHandler.Unregister(cwH, 0);
                        // In the too-big case only the boot image was needed, so the flow returns
                        // to RMC003 with the video kept running; otherwise media creation
                        // continues with the rmcH built in InitForm.
                        if (bootWimTooBig)
                        {
                            m_ContentHandler.Push("CONTINUE_VIDEO", true);
                            Goto("RMC003");
                        }
                        else
                        {
                            btnCancel.Enabled = true;
                            createFactoryImage();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Scales the position by the last reported range; for example, position 50 with range 200
        /// gives 25 percent. Positions of 0 or below are ignored, leaving the marquee running.
        /// </summary>
        private void BuildBootImageSetPositionFunc(int position)
        {
                if (position > 0)
                {
                    double range = (double)IMG_BUILD_RANGE;
                    double pos = (double)position;
                    taskDisp.ProgressBar.Style = ProgressBarStyle.Continuous;
                    m_FlowManager.m_HostForm.SetTrackBar(Windows7Taskbar.ThumbnailProgressState.Normal, 0);
                    taskDisp.ProgressBar.CompletionPattern = m_LabelTool.getCommonLabel("IDS_DS_082");
                    UpdateProgress((int)((pos / range) * 100));                              
                }
        }

        private void BuildBootImageSetRangeFunc(int range)
        {
            this.IMG_BUILD_RANGE = range;
        }

        /// <summary>
        /// Clears the please-wait panel and shows the abort message; it does not call endProcess.
        /// </summary>
        private void RmcOperationAbortedFunc()
        {
            m_BRCCHandler.Unregister(this, RmcHandler2.HIGHID);
            m_BRCCHandler.Unregister(this, 26);
            m_BRCCHandler.Unregister(this, 0);

            if (ConfigurationManager.AppSettings["Debug"].ToString().ToUpper() == "TRUE")
            {
                UILoger.Log("Disk Full");                
            }
            paneDontDisconnect.Visible = false;
            displayMessage(ValtaDor.SftProcessResult.ResultState.Error, m_LabelTool.getLabel("IDS_RMC_039"));
        }

        /// <summary>
        /// The title format gets the 1-based disc number, so 0 finished discs out of 2 shows disc 1
        /// of 2. The ad text is cleared only when both the file-backup and recovery upgrades are
        /// present.
        /// </summary>
        private void changeLabel()
        {
                m_LabelTool.loadFile("RMC.lgg");

                lblTitle.Text = String.Format(m_LabelTool.getLabel("IDS_RMC_009"), (RMC_CURRENT_MEDIA + 1), RMC_NB_MEDIA_NEEDED);
                btnFinish.Text = m_LabelTool.getCommonLabel("IDS_DS_036");
                btnCancel.Text = m_LabelTool.getCommonLabel("IDS_DS_029");
                lblTrayReload.Text = m_LabelTool.getLabel("IDS_RMC_059");
                lblDontDisconnect.Text = m_LabelTool.getLabel("IDS_RMC_088");
                taskDisp.ProgressBar.CompletionPattern = m_LabelTool.getCommonLabel("IDS_DS_082");
                taskDisp.ProgressBar.Description = m_LabelTool.getLabel("IDS_RMC_082");

                bool isVisible = m_FlowManager.m_HostForm.UpgradedComponents.FileBackupComponent &&
                    m_FlowManager.m_HostForm.UpgradedComponents.RecoveryComponent;

                if (isVisible == false)
                {   
                    adTextBox.Text = m_LabelTool.getLabel("IDS_RMC_065");
                }
                else
                {
                    adTextBox.Text = "";
                }
                acPowerMessage.lblMessage.Text=m_LabelTool.getCommonLabel("IDS_DS_071");
        }

        private void RMC005_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Pushing CONTINUE_VIDEO as false makes the next InitForm start the video again, and
        /// navigation is re-enabled before the flow resets.
        /// </summary>
        private void btnFinish_Click(object sender, EventArgs e)
        {
            m_FlowManager.menu.StopVideo();
            m_ContentHandler.Push("CONTINUE_VIDEO", false);
            EnableDisabledMenu(true);
            EnableDisabledNavBar(true);
            m_FlowManager.ResetFlow();
        }

        /// <summary>
        /// Keeps the tray-reload panel as wide as the task display that shares paneMain with it.
        /// </summary>
        private void RMC005_Layout(object sender, LayoutEventArgs e)
        {
            pnlTrayReload.Width= taskDisp.Width;
        }
    }
}
