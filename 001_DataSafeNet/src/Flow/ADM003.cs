using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Management;
using System.Configuration;

using STUICore;
using STUICore.AppDrv;
using DataSafe.Net.BusinessClasses.Misc;
using ValtaDor;
using Windows7.DesktopIntegration;

namespace DataSafe.Net.Flow
{
    public partial class ADM003 : DynamicForm
    {
        private RmcHandler2 rmcH;
        private int nbNeededMedia;
        private int mediaIndex;
        private bool isMsgBoxOpen;
        private bool reBurnOnFailed;
        private STUICore.LogInfo log2Save;

        private bool _burnSuccess;
        STUICore.AppDrv.AdrIsoHandler _adrIsoHandler;

        public ADM003() { InitializeComponent(); }

        public override void InitForm()
        {
            // Menu and nav bar stay disabled until Finish. Only the failure path in
            // btnFinish_Click enables them again.
            EnableDisabledMenu(false);
            EnableDisabledNavBar(false);

            // For respecting the flow process
            m_FlowManager.m_HostForm.IsProcessRunning = true;
            // Cleared on each initialization so Finish never acts on an earlier run's result.
            _burnSuccess = false;

            // If the key is missing, nbNeededMedia keeps its current value. If it does not parse,
            // TryParse sets it to 0.
            if (m_ContentHandler.ContainsKey("burn_mediaNbr"))
            {
                int.TryParse(m_ContentHandler.Find("burn_mediaNbr").ToString(), out nbNeededMedia);
            }

            // A value that does not parse gives 0, not the default of 1.
            if (m_ContentHandler.ContainsKey("burn_mediaIdx"))
            {
                int.TryParse(m_ContentHandler.Find("burn_mediaIdx").ToString(), out mediaIndex);
            }

            //Else for the first media
            else
                mediaIndex = 1;

            changeLabel();
            // The title gets the media index and then the needed count, for example 2 and 3 for
            // the second of three media.
            changeTitleLabel(mediaIndex);

            resetControl();

            hookUpBurning();
        }

        ///<summary>
        ///reset control for new media burn
        ///</summary>
        private void resetControl()
        {
            updateProgressBarValue(0);
            btnCancel.Enabled = true;
            btnCancel.Visible = true;
            btnFinish.Visible = false;
            reBurnOnFailed = false;
            List<SftTask> tasks = new List<SftTask>();

            // loadFile sets which file getLabel reads, so each label lookup must follow the load
            // of its file. IDS_RMC_ keys come from rmc.lgg and IDS_MISC_ keys from misc.lgg.
            m_LabelTool.loadFile("rmc.lgg");
            //Task 1
            tasks.Add(SftTasksDisplayer.MAKE_TASK(m_LabelTool.getLabel("IDS_RMC_030")));
            renameControlHelper.changeNameControl("Init", tasks[tasks.Count - 1]);

            //Task 2
            m_LabelTool.loadFile("misc.lgg");
            tasks.Add(SftTasksDisplayer.MAKE_TASK(m_LabelTool.getLabel("IDS_MISC_004")));
            renameControlHelper.changeNameControl("Collected", tasks[tasks.Count - 1]);

            tasks.Add(SftTasksDisplayer.MAKE_TASK(m_LabelTool.getLabel("IDS_MISC_005")));
            renameControlHelper.changeNameControl("Writing", tasks[tasks.Count - 1]);

            //Task 3
            tasks.Add(SftTasksDisplayer.MAKE_TASK(m_LabelTool.getLabel("IDS_MISC_006")));
            renameControlHelper.changeNameControl("Verify", tasks[tasks.Count - 1]);

            taskDisp.Tasks = tasks;

            foreach (Control c in taskDisp.ProgressBar.Controls)
            {
                DataSafe.Net.BusinessClasses.Misc.renameControlHelper.changeNameControl("ADM003_PGB", c);
            }

            taskDisp.resetTasks();

            // The first task starts with the bar at half.
            updateProgressBarValue(50);

            if (taskDisp.CurrentTask != null)
            {
                taskDisp.CurrentTask.State = SftTask.TaskState.Progress;
            }
        }

        ///<summary>
        ///delegate event from item in rmc help class
        ///</summary>
        private void hookUpBurning()
        {
            // Rebuilds the task list so the displayer starts at the first task with the bar at 50.
            resetControl();

            // For respecting the flow process
            m_FlowManager.m_HostForm.IsProcessRunning = true;

            // ADR_TYPE_ISO must hold a bool. It chooses between the RmcHandler path and the
            // AdrIsoHandler path, and every method on this screen uses the same test.
            if (!((bool)m_ContentHandler.Find("ADR_TYPE_ISO")))
            {
                rmcH = new RmcHandler2(m_BRCCHandler, m_ContentHandler);
                InitRmcEvents();

                m_BRCCHandler.Register(rmcH, RmcHandler2.HIGHID);
                m_BRCCHandler.Register(rmcH, 0);
            }
            else
            {
                // The ISO handler must already be in the content store under this key. This screen
                // only configures it.
                _adrIsoHandler = (AdrIsoHandler)m_ContentHandler.Find("ADR_ISO_HANDLER");

                _adrIsoHandler.IsSimulationActivated = m_FlowManager.m_HostForm.Configuration.SimulateAdrIso;
                _adrIsoHandler.MainControl = m_FlowManager.m_HostForm;
                _adrIsoHandler.ProgressChanged = updateProgressBarValue;
                _adrIsoHandler.InitializingFunc = CreateIsoBeginFunc;
                _adrIsoHandler.BurnIsoStartFunc = BurnIsoBeginFunc;
                _adrIsoHandler.BurnErrorFunc = BurnErrorFunc;
                _adrIsoHandler.VerificationStartFunc = VerificationStartFunc;
                _adrIsoHandler.EndMediaCreationFunc = EndMediaCreationFunc;
                _adrIsoHandler.CancelMediaCreationFunc = CancelMediaCreationFunc;

                // All callbacks are assigned before BurnIso so none is unset when the burn starts.
                _adrIsoHandler.BurnIso();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            m_LabelTool.loadFile("Misc.lgg");
            DialogResult canceling = MessageBox.Show(
                m_LabelTool.getLabel("IDS_MISC_016"),
                m_LabelTool.getLabel("IDS_MISC_017"),
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Asterisk);

            if (canceling == DialogResult.Yes)
            {
                // On the disc path, cancel is requested by setting dwRetVal to 0. On the ISO path
                // the handler is asked directly.
                if (!((bool)m_ContentHandler.Find("ADR_TYPE_ISO")))
                    m_BRCCHandler.dwRetVal = 0;
                else
                    _adrIsoHandler.CancelBurning();

                // displayMessage puts back the default cursor once a result arrives.
                Cursor = Cursors.WaitCursor;
                btnCancel.Enabled = false;
            }
        }

        ///<summary>
        ///RmcHandler events initialisation
        ///</summary>
        private void InitRmcEvents()
        {
            // Both the burn-init notice and a cancelled media wait are treated as a cancel and end
            // the process.
            rmcH.NotifyBurnInitStartedFunc = CancelMediaCreationFunc;
            rmcH.CreateIsoBeginFunc = CreateIsoBeginFunc;
            rmcH.CreateIsoProgressFunc = updateProgressBarValue;
            rmcH.CreateIsoErrorFunc = CreateIsoErrorFunc;
            rmcH.BurnIsoBeginFunc = BurnIsoBeginFunc;
            rmcH.BurnIsoProgressFunc = updateProgressBarValue;
            rmcH.BurnErrorFunc = BurnErrorFunc;
            rmcH.PleaseInsertMediaFunc = delegate { PleaseInsertMediaFunc(); };
            rmcH.WaitForMediaCanceledFunc = CancelMediaCreationFunc;
            rmcH.BeginMediaCreationFunc = BeginMediaCreationFunc;
            rmcH.EndMediaCreationFunc = EndMediaCreationFunc;
            rmcH.CancelMediaCreationFunc = CancelMediaCreationFunc;
            rmcH.ErrorDiskFullFunc = ErrorDiskFullFunc;
            rmcH.VerificationStartFunc = VerificationStartFunc;
            rmcH.VerificationProgressFunc = updateProgressBarValue;
            rmcH.VerificationEndFunc = VerificationEndFunc;
            rmcH.VerificationErrorFunc = VerificationErrorFunc;
            rmcH.QueryRetryOnBurningErrorFunc = QueryRetryOnBurningErrorFunc;
            rmcH.NotifyBurnTrayReloadFunc = NotifyBurnTrayReloadFunc;
            rmcH.ReUseIsoFunc = ReUseIsoFunc;
            rmcH.FailureGenericDeviceErrorFunc = FailureGenericDeviceErrorFunc;
            rmcH.FailureInvalidEngineFunc = FailureInvalidEngineFunc;
            rmcH.FailureNoODDDeviceFunc = FailureNoODDDeviceFunc;
            rmcH.FailureNoODDManagerFunc = FailureNoODDManagerFunc;
        }

        ///<summary>
        ///update value
        ///</summary>
        private void updateProgressBarValue(int value)
        {
            taskDisp.ProgressBar.Value = value;
        }

        ///<summary>
        ///create iso img
        ///</summary>
        private void CreateIsoBeginFunc()
        {
            // Fills the bar to show the previous task is done, moves to the next task, then starts
            // the new task at 0.
            updateProgressBarValue(100);
            validateTaskAndGoNext();
            if (taskDisp.CurrentTask != null)
            {
                taskDisp.CurrentTask.State = SftTask.TaskState.Progress;
            }
            updateProgressBarValue(0);
        }

        ///<summary>
        ///create img error
        ///</summary>
        private void CreateIsoErrorFunc()
        {
            displayMessage(SftProcessResult.ResultState.Error,
                m_LabelTool.getLabel("IDS_MISC_034"));
        }

        ///<summary>
        ///burn img to start
        ///</summary>
        private void BurnIsoBeginFunc()
        {
            reBurnOnFailed = false;
            // validateTaskAndGoNext completes the current task and marks the next one in progress.
            validateTaskAndGoNext();
            updateProgressBarValue(0);
        }

        ///<summary>
        ///function to burn error event
        ///</summary>
        private void BurnErrorFunc()
        {
            displayMessage(SftProcessResult.ResultState.Error,
                m_LabelTool.getLabel("IDS_MISC_018"));

            // Only the ISO path ends the process here. On the disc path the buttons stay as they
            // are.
            if ((bool)m_ContentHandler.Find("ADR_TYPE_ISO"))
            {
                endProcess();
            }
        }

        ///<summary>
        ///event to verification begin
        ///</summary>
        private void VerificationStartFunc()
        {
            reBurnOnFailed = false;
            validateTaskAndGoNext();
            updateProgressBarValue(0);
        }

        ///<summary>
        ///img verification
        ///</summary>
        private void VerificationEndFunc()
        {
            updateProgressBarValue(100);

            if (taskDisp.CurrentTask != null)
            {
                taskDisp.CurrentTask.State = SftTask.TaskState.End;
            }
        }

        ///<summary>
        ///error on burn verification
        ///</summary>
        private void VerificationErrorFunc()
        {
            displayMessage(SftProcessResult.ResultState.Error,
                m_LabelTool.getLabel("IDS_MISC_015"));
        }

        ///<summary>
        ///cancel first step
        ///</summary>
        private void CancelMediaCreationFunc()
        {
            displayMessage(SftProcessResult.ResultState.Error,
                m_LabelTool.getLabel("IDS_MISC_037"));
            endProcess();
        }

        ///<summary>
        ///need to put another disk
        ///</summary>
        private void PleaseInsertMediaFunc()
        {
            Goto("ADM006");
        }

        ///<summary>
        ///not enough space on the disk
        ///</summary>
        private void ErrorDiskFullFunc()
        {
            displayMessage(SftProcessResult.ResultState.Error,
                m_LabelTool.getLabel("IDS_MISC_034"));
        }

        ///<summary>
        ///begin event of burning
        ///</summary>
        private void BeginMediaCreationFunc(int mediaIndex, int mediaNeeded)
        {
            resetControl();
            // The parameter hides the mediaIndex field, which is left unchanged. The title shows
            // the parameter plus one, so 0 is shown as media 1.
            changeTitleLabel(mediaIndex + 1);
        }

        ///<summary>
        ///when burning is over for the first disk
        ///</summary>
        private void EndMediaCreationFunc()
        {
            RealEndMediaCreationFunc();
        }

        ///<summary>
        ///when burning is over
        ///</summary>
        private void RealEndMediaCreationFunc()
        {
            UILoger.Log("RealEndMediaCreationFunc");
            // Set before displayMessage and endProcess. btnFinish_Click reads it to go on to
            // ADRSpaceReclaim or reset the flow.
            _burnSuccess = true;
            UILoger.Log("RealEndMediaCreationFunc");

            // rmc.lgg must be loaded for IDS_RMC_095. displayMessage switches back to Misc.lgg
            // when it logs.
            m_LabelTool.loadFile("rmc.lgg");

            displayMessage(SftProcessResult.ResultState.Success,
                m_LabelTool.getLabel("IDS_RMC_095"));

            UILoger.Log("DELETE TEMP FILES");
            updateProgressBarValue(100);
            endProcess();
        }

        ///<summary>
        ///when the disk are formating
        ///</summary>
        private void NotifyBurnTrayReloadFunc()
        {
        }

        ///<summary>
        ///when launch a new burning process
        ///</summary>
        private void QueryRetryOnBurningErrorFunc()
        {
            // Shows the retry question at most once. isMsgBoxOpen stops a second dialog while one
            // is up, and reBurnOnFailed stays true until BurnIsoBeginFunc, VerificationStartFunc
            // or resetControl clears it, so repeated calls before then do nothing.
            if (!isMsgBoxOpen && !reBurnOnFailed)
            {
                // dwRetVal holds 0 while the dialog is open and ends as 3 on Yes or 2 on No.
                m_BRCCHandler.dwRetVal = 0;
                isMsgBoxOpen = true;
                reBurnOnFailed = true;

                DialogResult restartBurning = MessageBox.Show(
                m_LabelTool.getLabel("IDS_MISC_033"),
                m_LabelTool.getLabel("IDS_MISC_032"),
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question);

                if (restartBurning == DialogResult.Yes)
                {
                    m_BRCCHandler.dwRetVal = 3;
                    // Yes also moves the handler back to waiting for a medium.
                    rmcH.CurrentStatus = RmcHandler2.RmcCurrentStatus.WaitingForMedia;
                }
                else
                {
                    m_BRCCHandler.dwRetVal = 2;
                }

                isMsgBoxOpen = false;
            }
        }

        ///<summary>
        ///to reuse iso is burn failed
        ///</summary>
        private void ReUseIsoFunc()
        {
            // Answers 2 without asking the user.
            m_BRCCHandler.dwRetVal = 2;
        }

        ///<summary>
        ///error generic on device
        ///</summary>
        private void FailureGenericDeviceErrorFunc()
        {
            m_LabelTool.loadFile("rmc.lgg");
            displayMessage(SftProcessResult.ResultState.Error,
                m_LabelTool.getLabel("IDS_RMC_136"));
            endProcess();
        }

        ///<summary>
        ///generic error
        ///</summary>
        private void FailureInvalidEngineFunc()
        {
            m_LabelTool.loadFile("rmc.lgg");
            displayMessage(SftProcessResult.ResultState.Error,
                m_LabelTool.getLabel("IDS_RMC_137"));
            endProcess();
        }

        ///<summary>
        ///when not find odd manager
        ///</summary>
        private void FailureNoODDManagerFunc()
        {
            m_LabelTool.loadFile("rmc.lgg");
            displayMessage(SftProcessResult.ResultState.Error,
                m_LabelTool.getLabel("IDS_RMC_138"));
            endProcess();
        }

        ///<summary>
        ///when not find odd device
        ///</summary>
        private void FailureNoODDDeviceFunc()
        {
            m_LabelTool.loadFile("rmc.lgg");
            displayMessage(SftProcessResult.ResultState.Error,
                m_LabelTool.getLabel("IDS_RMC_139"));
            endProcess();
        }

        ///<summary>
        ///change state of task
        ///</summary>
        private void validateTaskAndGoNext()
        {
            // Null checks here cover the end of the list, where NextTask can return null.
            if (taskDisp.CurrentTask != null)
            {
                taskDisp.CurrentTask.State = SftTask.TaskState.End;
            }

            SftTask nextTask = taskDisp.NextTask();

            if (nextTask != null)
                nextTask.State = SftTask.TaskState.Progress;

            updateProgressBarValue(0);
        }

        ///<summary>
        ///display message result
        ///</summary>
        ///<param name="state">to know the result is acceptable or not</param>
        ///<param name="message">message to display</param>
        private void displayMessage(SftProcessResult.ResultState state,
            string message)
        {
            taskDisp.ProcessResult.Result = state;
            taskDisp.ProcessResult.ResultMessage = message;

            // One timestamp is shared by the log, the dashboard, the archive count and the
            // recovery-set record so they all match.
            DateTime fin = DateTime.Now;

            log2Save = new LogInfo();
            if (!((bool)m_ContentHandler.Find("ADR_TYPE_ISO")))
            {
                log2Save.ComponentId =
                    LogInfo.Component.MANUAL_BURN;
            }
            else
            {
                log2Save.ComponentId =
                    LogInfo.Component.MANUAL_BURN_NOPARAM;
            }

            // Here burn_mediaNbr is unboxed straight to int, so the stored value must be a boxed
            // int and not a string.
            log2Save.NbMedia = (int)m_ContentHandler.Find("burn_mediaNbr");
            log2Save.MediaType = (ST_MEDIA_TYPE)m_ContentHandler.Find("burn_mediaType");

            log2Save.ResultMessage = taskDisp.ProcessResult.ResultMessage;
            log2Save.DateTime = fin;

            // Success status
            if (state == SftProcessResult.ResultState.Success)
            {
                this.logEndOkStatus();

                // Updating dashboard last burn date
                DashBoardInfoHandler.SaveDashBoardInfo(
                    DashBoardType.RMC,
                    fin);

                // Increments the amount of archiving since last media purchase only if it's not
                // an iso file.
                if (!((bool)m_ContentHandler.Find("ADR_TYPE_ISO")))
                {
                    // Incrementing the amount of archiving performed since last media purchase
                    AdrArchiveCountManagement.IncrementAdrArchivingCount(fin);
                }

                taskDisp.CurrentTask.State = SftTask.TaskState.End;
                
                string recoveryPartitionLetter = PathHelper.GetRecoveryPartitionLetterPath();
                // The flag file name is appended to the partition path with no separator added.
                string recoveryRMCFlagFile = recoveryPartitionLetter + RMCSetInfoHandler.RMC_MADE_FLAG_FILE;
                RMCSetInfo rmcSetInfo = RMCSetInfoHandler.getAppDriveInfo(recoveryRMCFlagFile);
                rmcSetInfo.LastSet = fin;
                // Each successful result advances the set number by one and stamps LastSet.
                rmcSetInfo.SetNumber += 1;                
                RMCSetInfoHandler.SaveAppDriveInfo(recoveryRMCFlagFile, rmcSetInfo);
            }
            // Any process error status
            else
            {
                this.logEndErrorStatus();

                taskDisp.CurrentTask.State = SftTask.TaskState.Error;
            }

            // Setting back the mouse curosr to defailt view
            Cursor = Cursors.Default;
        }

        ///<summary>
        ///End windows process
        ///</summary>
        private void endProcess()
        {
            RunningProcessManagement.SetFlagOk();

            // If it's a real ADR. (Don't delete backup files for ADR iso)
            if (!((bool)m_ContentHandler.Find("ADR_TYPE_ISO")))
            {
                FileBackupHandler backupHandler = new FileBackupHandler(m_BRCCHandler);
                backupHandler.DeleteBackupFiles();
            }

            // Removing the index means the next InitForm falls back to media 1.
            m_ContentHandler.Pop("burn_mediaIdx");

            // For respecting the flow process
            m_FlowManager.m_HostForm.IsProcessRunning = false;

            // Editing the buttons to finish the flow
            btnCancel.Visible = false;
            // Finish replaces Cancel only once the process has ended.
            btnFinish.Visible = true;
        }

        /// <summary>
        /// Logging the end status of a process
        /// </summary>
        private void logEndOkStatus()
        {
            // Setting the type of log
            log2Save.Type = LogInfo.LogType.INFO;

            // Setting the message in the log to the one used in parameters
            log2Save.Message = log2Save.ResultMessage;

            // Saving the activity
            ActivityLogHandler.addLog(log2Save);

            // Misc.lgg is reloaded so later IDS_MISC_ lookups in the callbacks still resolve after
            // a result is logged.
            m_LabelTool.loadFile("Misc.lgg");
        }

        /// <summary>
        /// Logging the end status of a process
        /// </summary>
        private void logEndErrorStatus()
        {
            // Loaded before the common label IDS_DS_084 is read.
            m_LabelTool.loadFile("backup.lgg");

            // Setting the type of log
            log2Save.Type = LogInfo.LogType.ERROR;

            // Setting the message in the log to a generic one to describe the general activity
            log2Save.Message = m_LabelTool.getCommonLabel("IDS_DS_084");

            // Keeping the result message used in parameters
            log2Save.ResultMessage = taskDisp.ProcessResult.ResultMessage;

            // Saving the activity
            ActivityLogHandler.addLog(log2Save);

            // Misc.lgg is restored for the same reason as in logEndOkStatus.
            m_LabelTool.loadFile("Misc.lgg");
        }

        private void changeLabel()
        {
            m_LabelTool.loadFile("Misc.lgg");
            btnCancel.Text = m_LabelTool.getCommonLabel("IDS_DS_029");
            btnFinish.Text = m_LabelTool.getCommonLabel("IDS_DS_036");

            ST_MEDIA_TYPE mediaType = (ST_MEDIA_TYPE)m_ContentHandler.Find("burn_mediaType");

            if (mediaType != ST_MEDIA_TYPE.ST_MEDIA_TYPE_FlashMemory)
            {
                taskDisp.ProgressBar.Description = m_LabelTool.getLabel("IDS_MISC_007");
            }
            else
            {
                taskDisp.ProgressBar.Description = m_LabelTool.getLabel("IDS_MISC_035");
            }
            taskDisp.ProgressBar.CompletionPattern = m_LabelTool.getCommonLabel("IDS_DS_082");
        }

        private void changeTitleLabel(int mediaIndex)
        {
            lblTitle.Text = string.Format(m_LabelTool.getLabel("IDS_MISC_003"),
                mediaIndex, nbNeededMedia);
        }

        private void btnFinish_Click(object sender, EventArgs e)
        {
            // Clears the taskbar progress before leaving the screen.
            m_FlowManager.m_HostForm.SetTrackBar(
                    Windows7Taskbar.ThumbnailProgressState.NoProgress,
                    -1);

            // If the last burning process was a success, then goes to the reclaim management
            // of media needed in GUI ADR
            if (_burnSuccess)
                GotoNext("ADRSpaceReclaim");

            else
            {
                EnableDisabledMenu(true);
                EnableDisabledNavBar(true);
                m_FlowManager.ResetFlow();
            }
        }

        /// <summary>
        /// Used to refresh the controls of the form when it is loaded at runtime.
        /// This event is fired only on WinForms
        /// </summary>
        private void ADM003_Layout(object sender, LayoutEventArgs e)
        {
            // Keeps the button bar pinned to the bottom edge, full left.
            paneBtn.Top = Height - paneBtn.Height;
            paneBtn.Left = 0;
        }
    }
}
