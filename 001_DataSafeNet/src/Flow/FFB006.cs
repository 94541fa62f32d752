/*
 * Runs one disc-creation pass for a backup and shows its progress as four tasks. InitForm reads
 * the media count and index from m_ContentHandler, localises the labels, takes or creates the
 * LogInfo entry, then creates an RmcHandler2, binds its callbacks to this form's handlers and
 * registers it with m_BRCCHandler. The callbacks then move the task list through the ISO, burn and
 * verification phases, and all three progress streams write to one progress bar. Every outcome
 * goes through displayMessage, which logs it and, on failure, deletes the last backup entry.
 * endProcess then ends the run and swaps Cancel for Finish.
 */
using System;
using System.Collections.Generic;
using DataSafe.Net.BusinessClasses.Misc;
using STUICore;
using ValtaDor;
using System.IO;

namespace DataSafe.Net.Flow
{
    [System.ComponentModel.ToolboxItem(false)]
    public partial class FFB006 : DynamicForm
    {
        #region Members Declaration

        /// <summary>
        /// Created in hookUpBurning and used for every callback binding and for aborts, so
        /// InitRmcEvents must run after it exists.
        /// </summary>
        private RmcHandler2 rmcH;

        /// <summary>
        /// Total media for the title line, taken from "burn_mediaNbr". It keeps the field default 0
        /// when the key is missing, and TryParse sets it to 0 when the text does not parse.
        /// </summary>
        private int nbNeededMedia;

        /// <summary>
        /// One-based index shown in the title at start; defaults to 1 when "burn_mediaIdx" is
        /// absent, which is the state endProcess leaves behind by popping that key.
        /// </summary>
        private int mediaIndex;

        /// <summary>
        /// Set only while the retry dialog in QueryRetryOnBurningErrorFunc is open, so a second
        /// retry callback meanwhile does not stack another dialog.
        /// </summary>
        private bool isMsgBoxOpen;

        /// <summary>
        /// Limits the retry question to one per phase: set when it is asked and cleared by
        /// resetControl, BurnIsoBeginFunc and VerificationStartFunc.
        /// </summary>
        private bool reBurnOnFailed;

        /// <summary>
        /// Log record filled in by displayMessage and the logEnd methods; a "LOG2SAVE" entry from
        /// the content handler is reused so fields set earlier in the flow, such as the backed-up
        /// file count, carry into the final log.
        /// </summary>
        private LogInfo log2Save;

        #endregion

        public FFB006()
        {
            InitializeComponent();
        }

        #region Implementation

        /// <summary>
        /// Menu and navigation bar stay disabled for the whole run; btnFinish_Click is the only
        /// place here that enables them again.
        /// </summary>
        public override void InitForm()
        {
            EnableDisabledMenu(false);
            EnableDisabledNavBar(false);

            if (m_ContentHandler.ContainsKey("burn_mediaNbr"))
                int.TryParse(m_ContentHandler.Find("burn_mediaNbr").ToString(), out nbNeededMedia);

            if (m_ContentHandler.ContainsKey("burn_mediaIdx"))
                int.TryParse(m_ContentHandler.Find("burn_mediaIdx").ToString(), out mediaIndex);
            else
                mediaIndex = 1;

            // changeLabel loads "Misc.lgg", which changeTitleLabel then relies on for its title
            // pattern, so these two calls must keep this order.
            changeLabel();
            changeTitleLabel(mediaIndex);

            if (m_ContentHandler.ContainsKey("LOG2SAVE"))
            {
                log2Save = m_ContentHandler.Find("LOG2SAVE") as LogInfo;
            }
            else
            {
                log2Save = new LogInfo();
                log2Save.ComponentId = LogInfo.Component.FFB_BACKUP;
            }

            // hookUpBurning calls resetControl itself as its first step.
            resetControl();
            hookUpBurning();
        }

        #region Control Reset

        /// <summary>
        /// Builds the four tasks: one label from "rmc.lgg" and three from "misc.lgg", each file
        /// loaded just before its lookups. Setting the bar to 50 after resetTasks, then marking the
        /// first task Progress, shows the first phase as already half done before any callback
        /// arrives.
        /// </summary>
        private void resetControl()
        {
            this.pnlTrayReload.Visible = false;
            this.updateProgressBarValue(0);
            this.btnCancel.Enabled = true;
            this.btnCancel.Visible = true;
            this.btnFinish.Visible = false;
            this.reBurnOnFailed = false;

            List<SftTask> lstTask = new List<SftTask>();
            m_LabelTool.loadFile("rmc.lgg");
            lstTask.Add(SftTasksDisplayer.MAKE_TASK(m_LabelTool.getLabel("IDS_RMC_030")));

            m_LabelTool.loadFile("misc.lgg");
            lstTask.Add(SftTasksDisplayer.MAKE_TASK(m_LabelTool.getLabel("IDS_MISC_004")));
            lstTask.Add(SftTasksDisplayer.MAKE_TASK(m_LabelTool.getLabel("IDS_MISC_005")));
            lstTask.Add(SftTasksDisplayer.MAKE_TASK(m_LabelTool.getLabel("IDS_MISC_006")));

            this.taskDisp.Tasks = lstTask;

            // Renames each child control of the progress bar with the "FFB006_PGB" prefix through
            // renameControlHelper.
            foreach (System.Windows.Forms.Control ctrl in taskDisp.ProgressBar.Controls)
            {
                renameControlHelper.changeNameControl("FFB006_PGB", ctrl);
            }

            this.taskDisp.resetTasks();
            this.updateProgressBarValue(50);

            if (this.taskDisp.CurrentTask != null)
                this.taskDisp.CurrentTask.State = SftTask.TaskState.Progress;
        }

        #endregion

        #region RmcHandler2

        /// <summary>
        /// Marks the host form as busy, so IsProcessRunning stays true until endProcess clears it.
        /// Callbacks are bound before the handler is registered, under both RmcHandler2.HIGHID and
        /// 0, so no event reaches an unbound delegate.
        /// </summary>
        private void hookUpBurning()
        {
            this.resetControl();

            this.m_FlowManager.m_HostForm.IsProcessRunning = true;
            this.rmcH = new RmcHandler2(this.m_BRCCHandler, this.m_ContentHandler);
            this.InitRmcEvents();
            this.m_BRCCHandler.Register(this.rmcH, RmcHandler2.HIGHID);
            this.m_BRCCHandler.Register(this.rmcH, 0);
        }

        /// <summary>
        /// Yes sets dwRetVal to 0 and aborts the current operation; Cancel is disabled against a
        /// second abort, and the wait cursor stays until displayMessage restores the default.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.m_LabelTool.loadFile("Misc.lgg");

            System.Windows.Forms.DialogResult rslt =
                System.Windows.Forms.MessageBox.Show(
                this.m_LabelTool.getLabel("IDS_MISC_016"),
                this.m_LabelTool.getLabel("IDS_MISC_017"),
                System.Windows.Forms.MessageBoxButtons.YesNo,
                System.Windows.Forms.MessageBoxIcon.Asterisk);

            if (rslt == System.Windows.Forms.DialogResult.Yes)
            {
                this.m_BRCCHandler.dwRetVal = 0;
                this.rmcH.AbortCurrent();
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                this.btnCancel.Enabled = false;
            }
        }

        /// <summary>
        /// Maps each RmcHandler2 callback to a handler here. NotifyBurnInitStarted and
        /// WaitForMediaCanceled share CancelMediaCreationFunc, and the ISO, burn and verification
        /// progress callbacks all go to updateProgressBarValue.
        /// </summary>
        private void InitRmcEvents()
        {
            this.rmcH.NotifyBurnInitStartedFunc = new RmcHandler2.NotifyBurnInitStartedFunction(this.CancelMediaCreationFunc);

            this.rmcH.CreateIsoBeginFunc = new RmcHandler2.CreateIsoBeginFunction(this.CreateIsoBeginFunc);
            this.rmcH.CreateIsoProgressFunc = new RmcHandler2.CreateIsoProgressFunction(this.updateProgressBarValue);
            this.rmcH.CreateIsoErrorFunc = new RmcHandler2.CreateIsoErrorFunction(this.CreateIsoErrorFunc);

            this.rmcH.BurnIsoBeginFunc = new RmcHandler2.BurnIsoBeginFunction(this.BurnIsoBeginFunc);
            this.rmcH.BurnIsoProgressFunc = new RmcHandler2.BurnIsoProgressFunction(this.updateProgressBarValue);
            this.rmcH.BurnErrorFunc = new RmcHandler2.BurnErrorFunction(this.BurnErrorFunc);
            this.rmcH.PleaseInsertMediaFunc = delegate { this.PleaseInsertMediaFunc(); };
            this.rmcH.WaitForMediaCanceledFunc = new RmcHandler2.WaitForMediaCanceledFunction(this.CancelMediaCreationFunc);
            this.rmcH.BeginMediaCreationFunc = new RmcHandler2.BeginMediaCreationFunction(this.BeginMediaCreationFunc);
            this.rmcH.EndMediaCreationFunc = new RmcHandler2.EndMediaCreationFunction(this.EndMediaCreationFunc);
            this.rmcH.CancelMediaCreationFunc = new RmcHandler2.CancelMediaCreationFunction(this.CancelMediaCreationFunc);
            this.rmcH.ErrorDiskFullFunc = new RmcHandler2.ErrorDiskFullFunction(this.ErrorDiskFullFunc);

            this.rmcH.VerificationStartFunc = new RmcHandler2.VerificationStartFunction(this.VerificationStartFunc);
            this.rmcH.VerificationProgressFunc = new RmcHandler2.VerificationProgressFunction(this.updateProgressBarValue);
            this.rmcH.VerificationEndFunc = new RmcHandler2.VerificationEndFunction(this.VerificationEndFunc);
            this.rmcH.VerificationErrorFunc = new RmcHandler2.VerificationErrorFunction(this.VerificationErrorFunc);

            this.rmcH.QueryRetryOnBurningErrorFunc = new RmcHandler2.QueryRetryOnBurningErrorFunction(this.QueryRetryOnBurningErrorFunc);
            this.rmcH.NotifyBurnTrayReloadFunc = new RmcHandler2.NotifyBurnTrayReloadFunction(this.NotifyBurnTrayReloadFunc);
            this.rmcH.ReUseIsoFunc = new RmcHandler2.ReUseIsoFunction(this.ReUseIsoFunc);

            this.rmcH.FailureGenericDeviceErrorFunc = new RmcHandler2.FailureGenericDeviceError(this.FailureGenericDeviceErrorFunc);
            this.rmcH.FailureInvalidEngineFunc = new RmcHandler2.FailureInvalidEngine(this.FailureInvalidEngineFunc);
            this.rmcH.FailureNoODDDeviceFunc = new RmcHandler2.FailureNoODDDevice(this.FailureNoODDDeviceFunc);
            this.rmcH.FailureNoODDManagerFunc = new RmcHandler2.FailureNoODDManager(this.FailureNoODDManagerFunc);
        }

        /// <summary>
        /// Assigns the value straight to the bar with no clamping; each caller here passes 0, 50 or
        /// 100 and the RmcHandler2 progress callbacks pass theirs through.
        /// </summary>
        private void updateProgressBarValue(int value)
        {
            this.taskDisp.ProgressBar.Value = value;
        }

        /// <summary>
        /// Fills the bar to 100 before advancing, so the finished task shows complete.
        /// validateTaskAndGoNext already marks the next task Progress and resets to 0, so the last
        /// two steps repeat that.
        /// </summary>
        private void CreateIsoBeginFunc()
        {
            updateProgressBarValue(100);
            validateTaskAndGoNext();
            if (this.taskDisp.CurrentTask != null)
                this.taskDisp.CurrentTask.State = SftTask.TaskState.Progress;
            updateProgressBarValue(0);
        }

        private void CreateIsoErrorFunc()
        {
            this.displayMessage(
                ValtaDor.SftProcessResult.ResultState.Error,
                this.m_LabelTool.getLabel("IDS_MISC_034"));
        }

        /// <summary>
        /// The description is set on the task still current, the one about to be closed, before
        /// validateTaskAndGoNext moves on.
        /// </summary>
        private void BurnIsoBeginFunc()
        {
            this.reBurnOnFailed = false;
            if (this.taskDisp.CurrentTask != null)
                this.taskDisp.CurrentTask.Description = this.m_LabelTool.getLabel("IDS_MISC_046");
            validateTaskAndGoNext();
            updateProgressBarValue(0);
        }

        private void BurnErrorFunc()
        {
            this.displayMessage(
                ValtaDor.SftProcessResult.ResultState.Error,
                this.m_LabelTool.getLabel("IDS_MISC_018"));
        }

        /// <summary>
        /// Hides the reload panel shown by NotifyBurnTrayReloadFunc, since verification starting
        /// means the media is back in the tray.
        /// </summary>
        private void VerificationStartFunc()
        {
            this.reBurnOnFailed = false;
            if (this.taskDisp.CurrentTask != null)
                this.taskDisp.CurrentTask.Description = this.m_LabelTool.getLabel("IDS_MISC_047");
            validateTaskAndGoNext();
            updateProgressBarValue(0);
            this.pnlTrayReload.Visible = false;
        }

        /// <summary>
        /// Only marks the last task ended; the success message and endProcess come from
        /// EndMediaCreationFunc.
        /// </summary>
        private void VerificationEndFunc()
        {
            updateProgressBarValue(100);
            if (this.taskDisp.CurrentTask != null)
            {
                this.taskDisp.CurrentTask.Description = this.m_LabelTool.getLabel("IDS_MISC_048");
                this.taskDisp.CurrentTask.State = SftTask.TaskState.End;
            }
        }

        private void VerificationErrorFunc()
        {
            this.displayMessage(
                ValtaDor.SftProcessResult.ResultState.Error,
                this.m_LabelTool.getLabel("IDS_MISC_015"));
        }

        /// <summary>
        /// Ends the run after the error message, so Finish replaces Cancel.
        /// </summary>
        private void CancelMediaCreationFunc()
        {
            this.displayMessage(
                ValtaDor.SftProcessResult.ResultState.Error,
                this.m_LabelTool.getLabel("IDS_MISC_037"));
            this.endProcess();
        }

        /// <summary>
        /// On "FFB008" the flow continues while a medium is inserted.
        /// </summary>
        private void PleaseInsertMediaFunc()
        {
            this.Goto("FFB008");
        }

        private void ErrorDiskFullFunc()
        {
            this.displayMessage(
                ValtaDor.SftProcessResult.ResultState.Error,
                this.m_LabelTool.getLabel("IDS_MISC_034"));
        }

        /// <summary>
        /// The callback's index is zero-based, so it adds 1: for mediaIndex 0 and nbNeededMedia 2
        /// the title pattern gets 1 and 2. resetControl restarts the four tasks for each new
        /// medium.
        /// </summary>
        private void BeginMediaCreationFunc(int mediaIndex, int mediaNeeded)
        {
            this.resetControl();
            this.changeTitleLabel(mediaIndex + 1);
        }

        private void EndMediaCreationFunc()
        {
            this.RealEndMediaCreationFunc();
        }

        /// <summary>
        /// "backup.lgg" is loaded for the success text before displayMessage, whose logEndOkStatus
        /// reloads it and then switches back to "Misc.lgg".
        /// </summary>
        private void RealEndMediaCreationFunc()
        {
            UILoger.Log("RealEndMediaCreationFunc");

            UILoger.Log("RealEndMediaCreationFunc");

            this.m_LabelTool.loadFile("backup.lgg");

            this.displayMessage(
                ValtaDor.SftProcessResult.ResultState.Success,
                this.m_LabelTool.getLabel("IDS_BKP_130"));

            UILoger.Log("DELETE TEMP FILES");
            this.endProcess();
        }

        private void NotifyBurnTrayReloadFunc()
        {
            this.pnlTrayReload.Visible = true;
        }

        /// <summary>
        /// dwRetVal is cleared before asking. Yes sets it to 3, marks the handler as waiting for
        /// media and goes to "FFB008"; No sets it to 2. While the dialog is open or after one
        /// answer in this phase, the callback changes nothing.
        /// </summary>
        private void QueryRetryOnBurningErrorFunc()
        {
            if (!this.isMsgBoxOpen && !this.reBurnOnFailed)
            {
                this.m_BRCCHandler.dwRetVal = 0;

                this.isMsgBoxOpen = true;
                this.reBurnOnFailed = true;

                System.Windows.Forms.DialogResult rslt =
                    System.Windows.Forms.MessageBox.Show(
                    this.m_LabelTool.getLabel("IDS_MISC_033"),
                    this.m_LabelTool.getLabel("IDS_MISC_032"),
                    System.Windows.Forms.MessageBoxButtons.YesNo,
                    System.Windows.Forms.MessageBoxIcon.Question);

                if (rslt == System.Windows.Forms.DialogResult.Yes)
                {
                    this.m_BRCCHandler.dwRetVal = 3;
                    rmcH.CurrentStatus = RmcHandler2.RmcCurrentStatus.WaitingForMedia;
                    this.Goto("FFB008");
                }
                else
                {
                    this.m_BRCCHandler.dwRetVal = 2;
                }

                this.isMsgBoxOpen = false;
            }
        }

        /// <summary>
        /// Answers the handler's ISO reuse query by setting dwRetVal to 2, the same value as a No
        /// to the retry question.
        /// </summary>
        private void ReUseIsoFunc()
        {
            this.m_BRCCHandler.dwRetVal = 2;
        }

        /// <summary>
        /// The four device failure handlers below load "rmc.lgg" for their message and each ends
        /// the run after showing it.
        /// </summary>
        private void FailureGenericDeviceErrorFunc()
        {
            this.m_LabelTool.loadFile("rmc.lgg");
            this.displayMessage(
                ValtaDor.SftProcessResult.ResultState.Error,
                this.m_LabelTool.getLabel("IDS_RMC_136"));

            this.endProcess();
        }

        private void FailureInvalidEngineFunc()
        {
            this.m_LabelTool.loadFile("rmc.lgg");
            this.displayMessage(
                ValtaDor.SftProcessResult.ResultState.Error,
                this.m_LabelTool.getLabel("IDS_RMC_137"));

            this.endProcess();
        }

        private void FailureNoODDManagerFunc()
        {
            this.m_LabelTool.loadFile("rmc.lgg");
            this.displayMessage(
                ValtaDor.SftProcessResult.ResultState.Error,
                this.m_LabelTool.getLabel("IDS_RMC_138"));

            this.endProcess();
        }

        private void FailureNoODDDeviceFunc()
        {
            this.m_LabelTool.loadFile("rmc.lgg");
            this.displayMessage(
                ValtaDor.SftProcessResult.ResultState.Error,
                this.m_LabelTool.getLabel("IDS_RMC_139"));

            this.endProcess();
        }

        #endregion

        /// <summary>
        /// Closes the current task, starts the next one if there is one and resets the bar to 0;
        /// after the last task NextTask yields null and only the close and reset happen.
        /// </summary>
        private void validateTaskAndGoNext()
        {
            if (this.taskDisp.CurrentTask != null)
                this.taskDisp.CurrentTask.State = SftTask.TaskState.End;
            SftTask newTask = this.taskDisp.NextTask();
            if (newTask != null)
                newTask.State = SftTask.TaskState.Progress;
            updateProgressBarValue(0);
        }

        /// <summary>
        /// Shared end point for every outcome. The two casts unbox "burn_mediaNbr" as int and
        /// "burn_mediaType" as ST_MEDIA_TYPE, so both keys must hold values of exactly those types
        /// by now. Success logs and updates the backup date; any other state logs an error and
        /// removes the last entry from ffbackups.xml under the installation folder.
        /// </summary>
        private void displayMessage(ValtaDor.SftProcessResult.ResultState state, string message)
        {
            this.taskDisp.ProcessResult.Result = state;
            this.taskDisp.ProcessResult.ResultMessage = message;
            log2Save.NbMedia = (int)m_ContentHandler.Find("burn_mediaNbr");
            log2Save.MediaType = (ST_MEDIA_TYPE)this.m_ContentHandler.Find("burn_mediaType");
            if (state == ValtaDor.SftProcessResult.ResultState.Success)
            {
                logEndOkStatus();
                if (this.taskDisp.CurrentTask != null)
                    this.taskDisp.CurrentTask.State = SftTask.TaskState.End;
            }
            else
            {

                logEndErrorStatus();
                if (this.taskDisp.CurrentTask != null)
                    this.taskDisp.CurrentTask.State = SftTask.TaskState.Error;
                String strInstallationPath = PathHelper.GetInstallationPath();
               
                String strBackupLevel0Folder = Path.Combine(strInstallationPath, "Components\\FileBackup\\ffbackups.xml");

                BackupListHandler.DeleteLastBackupInfo(strBackupLevel0Folder);
            }
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Clears the running flag, deletes this backup's files through FileBackupHandler and pops
        /// "burn_mediaIdx" so the next run starts at index 1. Cancel is hidden and Finish shown
        /// because the process cannot resume.
        /// </summary>
        private void endProcess()
        {
            STUICore.RunningProcessManagement.SetFlagOk();

            FileBackupHandler backupH = new FileBackupHandler(this.m_BRCCHandler);
            backupH.DeleteBackupFiles();

            this.m_ContentHandler.Pop("burn_mediaIdx");

            this.m_FlowManager.m_HostForm.IsProcessRunning = false;
            this.btnCancel.Visible = false;
            this.btnFinish.Visible = true;
        }

        /// <summary>
        /// The "IDS_BKP_230" pattern is formatted with NbFilesBackupedUp. ResultMessage is set
        /// after addLog, so that write reaches only the in-memory record. The date stored in
        /// ffbackups.xml is the one just written to the log.
        /// </summary>
        private void logEndOkStatus()
        {
            this.m_LabelTool.loadFile("backup.lgg");

            log2Save.DateTime = DateTime.Now;
            log2Save.Type = LogInfo.LogType.INFO;
            log2Save.Message = string.Format(this.m_LabelTool.getLabel("IDS_BKP_230"), this.log2Save.NbFilesBackupedUp);

            ActivityLogHandler.addLog(log2Save);

            this.m_LabelTool.loadFile("Misc.lgg");
            log2Save.ResultMessage = this.taskDisp.ProcessResult.ResultMessage;

            String strInstallationPath = PathHelper.GetInstallationPath();
            string backupLevel0Folder =
                Path.Combine(strInstallationPath, "Components\\FileBackup\\ffbackups.xml");

            BackupListHandler.UpdateLastBackupInfoDate(backupLevel0Folder, log2Save.DateTime);

        }

        /// <summary>
        /// Reloads "Misc.lgg" at the end so later getLabel calls for "IDS_MISC" keys still resolve
        /// after this switch to "backup.lgg".
        /// </summary>
        private void logEndErrorStatus()
        {
            this.m_LabelTool.loadFile("backup.lgg");

            log2Save.Type = LogInfo.LogType.ERROR;
            log2Save.Message = this.m_LabelTool.getCommonLabel("IDS_DS_084");
            log2Save.ResultMessage = this.taskDisp.ProcessResult.ResultMessage;

            ActivityLogHandler.addLog(log2Save);

            this.m_LabelTool.loadFile("Misc.lgg");
        }

        #endregion

        #region Internationalisation

        /// <summary>
        /// Any media type other than ST_DVD_R_DL, including ST_UNDEFINED when "burn_mediaType" is
        /// missing, gets the "IDS_MISC_007" progress description.
        /// </summary>
        private void changeLabel()
        {
            this.m_LabelTool.loadFile("Misc.lgg");
            this.btnCancel.Text = this.m_LabelTool.getCommonLabel("IDS_DS_029");
            this.btnFinish.Text = this.m_LabelTool.getCommonLabel("IDS_DS_036");
            this.lblTrayReload.Text = this.m_LabelTool.getLabel("IDS_MISC_014");

            ST_MEDIA_TYPE mediaType = ST_MEDIA_TYPE.ST_UNDEFINED;
            if (this.m_ContentHandler.ContainsKey("burn_mediaType"))
                mediaType = (ST_MEDIA_TYPE)this.m_ContentHandler.Find("burn_mediaType");

            if (mediaType != ST_MEDIA_TYPE.ST_DVD_R_DL)
                this.taskDisp.ProgressBar.Description = this.m_LabelTool.getLabel("IDS_MISC_007");
            else
                this.taskDisp.ProgressBar.Description = this.m_LabelTool.getLabel("IDS_MISC_035");

            this.taskDisp.ProgressBar.CompletionPattern = this.m_LabelTool.getCommonLabel("IDS_DS_082");
        }

        /// <summary>
        /// The title pattern gets the parameter index first and nbNeededMedia second; the parameter
        /// hides the field of the same name.
        /// </summary>
        private void changeTitleLabel(int mediaIndex)
        {
            this.lblTitle.Text = string.Format(this.m_LabelTool.getLabel("IDS_MISC_003"), mediaIndex, nbNeededMedia);
        }

        #endregion

        /// <summary>
        /// Enables the menu and navigation bar again and restarts the flow; this button is visible
        /// only after endProcess.
        /// </summary>
        private void btnFinish_Click(object sender, EventArgs e)
        {
            EnableDisabledMenu(true);
            EnableDisabledNavBar(true);
            this.m_FlowManager.ResetFlow();
        }
        #region Event Handlers

        /// <summary>
        /// Keeps the button bar at the bottom edge on each layout pass by setting its top to the
        /// form height minus its own height.
        /// </summary>
        private void FFB006_Layout(object sender, System.Windows.Forms.LayoutEventArgs e)
        {
            this.paneBtn.Top = Height - this.paneBtn.Height;
        }

        #endregion
    }


}
