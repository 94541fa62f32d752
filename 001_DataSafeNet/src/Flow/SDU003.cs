/*
 * Runs creation of recovery media onto a USB target chosen earlier in the flow, and shows its
 * progress as three tasks. InitForm loads the labels and builds the task list, then
 * LaunchAppDrivUsbProcess reads the selected target and starts DoOsMediaUsb on a worker thread.
 * DoOsMediaUsb wires callbacks into an STArchiverHandler and runs DoOSMedia. The start callbacks
 * move the task list forward and reset the bar, and the progress callbacks drive the bar. The run
 * ends in ProcessDone, ErrorProcess or ProcessCanceled, all of which reach EndProcess to swap
 * Cancel for Finish. _cancelCopy is shared by these paths and decides whether ProcessDone writes
 * the media-made flag file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using ValtaDor;
using DataSafe.Net.BusinessClasses.Misc;
using STUICore;
using DataSafeResources;

namespace DataSafe.Net.Flow
{
    public partial class SDU003 : DynamicForm
    {
        /// <summary>
        /// Handler for the current run, assigned in DoOsMediaUsb. abortProcess aborts it, and
        /// archiverReseting resets it and sets it to null after Finish.
        /// </summary>
        private STArchiverHandler _stah;
        /// <summary>
        /// Task captions filled by ChangeLabel, so ChangeLabel must run before InitForm builds the
        /// tasks.
        /// </summary>
        private string _processMessage;
        private string _initMessage;
        private string _verifyMessage;
        /// <summary>
        /// Worker that runs DoOsMediaUsb, so the archiver work does not block this form's thread.
        /// </summary>
        private Thread _osMediaThreadDoOsMediaUsb;
        private errorProcess errProc;
        private delegate void errorProcess();
        /// <summary>
        /// Reset to false in InitForm and set to true by Cancel, ErrorProcess and ProcessCanceled.
        /// ProcessDone writes the flag file only while it is still false.
        /// </summary>
        private bool _cancelCopy;

        public SDU003()
        {
            InitializeComponent();
        }

        #region DynamicForm members
        public override void InitForm()
        {
            pic.Image = Resources.GetImage(ResourceIDs.IMG_COPY);
            // Must come before the tasks are built, because it sets the three messages used as
            // task captions.
            ChangeLabel();
            NavBarContainer navBarContainer = new NavBarContainer(m_FlowManager);
            navBarContainer.AddElement(new NavBarElement(m_LabelTool.getLabel("IDS_RMC_117"), "SDU003", false));
            RenderNavBar(navBarContainer);

            paneWarningUSB.Visible = true;
            // Cleared on every entry so that a cancel or error from an earlier run does not stop
            // this run's flag file from being written.
            _cancelCopy = false;

            // The order Init, Collected, Verify matters, because CopyStarted and VerifyStarted
            // each move to the next task with NextTask.
            List<SftTask> sftTasks = new List<SftTask>();
            sftTasks.Add(SftTasksDisplayer.MAKE_TASK(_initMessage));
            // sftTasks[Count - 1] is the task just added, so each name goes to its own task.
            renameControlHelper.changeNameControl("Init", sftTasks[sftTasks.Count - 1]);

            sftTasks.Add(SftTasksDisplayer.MAKE_TASK(_processMessage));
            renameControlHelper.changeNameControl("Collected", sftTasks[sftTasks.Count - 1]);

            sftTasks.Add(SftTasksDisplayer.MAKE_TASK(_verifyMessage));
            renameControlHelper.changeNameControl("Verify", sftTasks[sftTasks.Count - 1]);

            taskDisp.Tasks = sftTasks;
            // RTB must changed the name of the Progress Bar
            foreach (Control ctrlProgressBar in taskDisp.ProgressBar.Controls)
            {
                renameControlHelper.changeNameControl("SDU003_PGB", ctrlProgressBar);
            }
            taskDisp.resetTasks();
            taskDisp.ProgressBar.Description = m_LabelTool.getLabel("IDS_RMC_061");
            taskDisp.ProgressBar.CompletionPattern = m_LabelTool.getCommonLabel("IDS_DS_082");
            // Started last, so the tasks and the progress bar labels are in place before any
            // callback can touch them.
            LaunchAppDrivUsbProcess();
        }

        public void ChangeLabel()
        {
            // Lookups come from whichever label file was loaded last, so this file is loaded
            // first.
            m_LabelTool.loadFile("RMC.lgg");
            lblTitle.Text = m_LabelTool.getLabel("IDS_WINDOW_TITLE");
            lblWarning.Text = m_LabelTool.getLabel("IDS_RMC_099");
            btnCancel.Text = m_LabelTool.getCommonLabel("IDS_DS_029");
            btnFinish.Text = m_LabelTool.getCommonLabel("IDS_DS_036");
            _initMessage = m_LabelTool.getLabel("IDS_RMC_030");
            _processMessage = m_LabelTool.getLabel("IDS_RMC_011");
            _verifyMessage = m_LabelTool.getLabel("IDS_RMC_012");
        }
        #endregion

        private void LaunchAppDrivUsbProcess()
        {
            // The menu and the nav bar stay disabled until btnFinish_Click turns them back on.
            m_FlowManager.m_HostForm.IsProcessRunning = true;
            EnableDisabledMenu(false);
            EnableDisabledNavBar(false);
            btnFinish.Visible = false;
            btnCancel.Visible = true;
            btnCancel.Enabled = true;
            // Puts the first task (Init) into Progress before work begins.
            if (taskDisp.CurrentTask != null)
            {
                taskDisp.CurrentTask.State = SftTask.TaskState.Progress;
            }
            object tagedValue;
            int partitionNumberValue = 0;
            // The stored value is converted to an int and becomes the handler's SelectedTarget. If
            // the key is missing, no thread starts and the flow goes to cancel.
            if (m_ContentHandler.GetValueKey("SDU_SELECTED_DEVICE_PATH", out tagedValue))
            {
                partitionNumberValue = Convert.ToInt32(tagedValue);

                RunningProcessManagement.SaveLastRunningProcess(STUICore.LogInfo.Component.RMC);
                UILoger.Log("SDU_SELECTED_DEVICE_PATH " + partitionNumberValue);
                // The boxed int is passed as the thread parameter and converted again inside
                // DoOsMediaUsb.
                _osMediaThreadDoOsMediaUsb = new Thread(new ParameterizedThreadStart(DoOsMediaUsb));
                _osMediaThreadDoOsMediaUsb.Name = "DoOsMediaUsb";
                _osMediaThreadDoOsMediaUsb.Start(partitionNumberValue);
            }
            else
            {
                m_FlowManager.GotoCancel();
            }
        }

        public void DoOsMediaUsb(Object parameters)
        {
            // Reuses the flow manager's handler when one is set. Otherwise it builds a new one for
            // removable media with the same XML path that is later passed to DoOSMedia.
            _stah = (m_FlowManager.StArchiverHdler != null) ? m_FlowManager.StArchiverHdler : new STArchiverHandler(Log, TargetType.REMOVABLE_MEDIA, "Components\\RMCCpn\\OSMedia.xml");
            _stah.AppendTextToTextBoxAndScroll = new STArchiverHandler.LogFunction(Log);
            _stah.MainControl = this;
            _stah.PrepareStarted = new STArchiverHandler.ProcessStep(PrepareStarted);
            // Prepare, copy, build-ISO and verify progress all feed one bar. Each phase's start
            // callback resets the bar to 0 first.
            _stah.PrepareProgress = new STArchiverHandler.ProgressionChanged(UpdateProgressBarValue);
            _stah.CopyStarted = new STArchiverHandler.ProcessStep(CopyStarted);
            _stah.CopyProgress = new STArchiverHandler.ProgressionChanged(UpdateProgressBarValue);
            _stah.BuildIsoProgress = new STArchiverHandler.ProgressionChanged(UpdateProgressBarValue);
            _stah.VerifyStarted = new STArchiverHandler.ProcessStep(VerifyStarted);
            _stah.VerifyProgress = new STArchiverHandler.ProgressionChanged(UpdateProgressBarValue);
            _stah.ProcessDone = new STArchiverHandler.ProcessStep(ProcessDone);
            _stah.ProcessAborted = new STArchiverHandler.ErrorFunction(ProcessCanceled);
            _stah.CopyingError = new STArchiverHandler.ErrorFunction(ErrorProcess);
            // With no failover callbacks, retry off and the abort flag cleared, every run starts
            // from the same state even when a handler is reused.
            _stah.CopyFailOver = null;
            _stah.VerifyFailOver = null;
            _stah.retryFailedOver = false;
            _stah.IsProcessAborted = false;
            _stah.SelectedTarget = Convert.ToInt32(parameters);

            // Runs on the worker thread, and the callbacks above report the outcome.
            _stah.DoOSMedia("Components\\RMCCpn\\OSMedia.xml");
        }

        private void PrepareStarted()
        {
            // Only resets the bar, because the Init task is already in Progress.
            UpdateProgressBarValue(0);
        }

        /// <summary>
        /// Ends the current task and starts the next, moving Init to Collected. If NextTask returns
        /// null, only the bar is reset.
        /// </summary>
        private void CopyStarted()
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
            UpdateProgressBarValue(0);
        }

        /// <summary>
        /// Same step as CopyStarted, moving Collected to Verify.
        /// </summary>
        private void VerifyStarted()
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
            UpdateProgressBarValue(0);
        }

        private void ProcessDone()
        {
            // Reloaded because cancel paths may have loaded Misc.lgg or consolidation.lgg, and the
            // lookups here and in LogEndOkStatus need RMC keys.
            m_LabelTool.loadFile("RMC.lgg");
            CopyFilesProgress(100);
            if (taskDisp.CurrentTask != null)
            {
                taskDisp.CurrentTask.State = SftTask.TaskState.End;
            }

            string finalMessage = m_LabelTool.getLabel("IDS_MEDIA_CONGRATULATION_FLASH");
            // After an abort the success message is skipped, but the dashboard date below is still
            // saved.
            if (!_stah.IsProcessAborted)
                DisplayMessage(SftProcessResult.ResultState.Success, finalMessage);
            DashBoardInfoHandler.SaveDashBoardInfo(DashBoardType.RMC, DateTime.Now);
            
            RecoveryPartition recoveryPartition = m_ContentHandler.Find("RecoveryPartition") as RecoveryPartition;
            if (recoveryPartition != null)
            {
                recoveryPartition.getRPLetter();
            }

            UILoger.Log("Cancel Copy " + _cancelCopy);
            // The flag file goes under the recovery partition path with SetNumber 1 and the
            // current time, and only when no cancel or error set _cancelCopy.
            if (!_cancelCopy)
            {
                string runningFilePath = PathHelper.GetRecoveryPartitionLetterPath();
                string rmcSetInfoFilePath = runningFilePath + RMCSetInfoHandler.RMC_MADE_FLAG_FILE;
                RMCSetInfo rmcSetInfo = new RMCSetInfo
                {
                    LastSet = DateTime.Now,
                    SetNumber = 1
                };
                RMCSetInfoHandler.SaveOsMediaInfo(rmcSetInfoFilePath, rmcSetInfo);
            }
            
            EndProcess();
        }

        private static void Log(string text)
        {
            UILoger.Log(text);
        }

        /// <summary>
        /// Shared by all four progress callbacks.
        /// </summary>
        private void UpdateProgressBarValue(int value)
        {
            taskDisp.ProgressBar.Value = value;
        }

        /// <summary>
        /// CopyingError callback. It always passes GRC_RECOVER_ERROR_INIT, so the text shown is
        /// IDS_RMC_118. The overload already calls EndProcess, and the second call only sets the
        /// same control state again.
        /// </summary>
        private void ErrorProcess()
        {
            UILoger.Log("OSMEDIA USB Error Process ");
            _cancelCopy = true;
            this.Cursor = Cursors.Default;
            ErrorProcess(GRCHandler.ErrorCode.GRC_RECOVER_ERROR_INIT);
            taskDisp.ProgressBar.Value = 100;
            EndProcess();
        }

        private void ErrorProcess(GRCHandler.ErrorCode errorCode)
        {
            _cancelCopy = true;
            m_LabelTool.loadFile("RMC.lgg");
            string errText = m_LabelTool.getLabel("IDS_RMC_107");
            // Only INIT, NOT_ENOUGH_AVAILABLE_SPACE and NOT_ENABLE_USB_HDD_FORMAT change the text.
            // Any other code keeps IDS_RMC_107. For example, NOT_ENOUGH_AVAILABLE_SPACE gives
            // IDS_RMC_147, a CRLF, then IDS_RMC_148.
            switch (errorCode)
            {
                case GRCHandler.ErrorCode.GRC_OK:
                    errText = m_LabelTool.getLabel("IDS_RMC_107");
                    break;
                case GRCHandler.ErrorCode.GRC_RECOVER_ERROR_MEMORY:
                    errText = m_LabelTool.getLabel("IDS_RMC_107");
                    break;
                case GRCHandler.ErrorCode.GRC_RECOVER_ERROR_INDEX:
                    errText = m_LabelTool.getLabel("IDS_RMC_107");
                    break;
                case GRCHandler.ErrorCode.GRC_RECOVER_ERROR_TARGET:
                    errText = m_LabelTool.getLabel("IDS_RMC_107");
                    break;
                case GRCHandler.ErrorCode.GRC_RECOVER_ERROR_OPENSOURCE:
                    errText = m_LabelTool.getLabel("IDS_RMC_107");
                    break;
                case GRCHandler.ErrorCode.GRC_RECOVER_ERROR_READFILE:
                    errText = m_LabelTool.getLabel("IDS_RMC_107");
                    break;
                case GRCHandler.ErrorCode.GRC_RECOVER_ERROR_WRITING:
                    errText = m_LabelTool.getLabel("IDS_RMC_107");
                    break;
                case GRCHandler.ErrorCode.GRC_RECOVER_ERROR_SET_ATTIB:
                    errText = m_LabelTool.getLabel("IDS_RMC_107");
                    break;
                case GRCHandler.ErrorCode.GRC_RECOVER_ERROR_INIT:
                    errText = m_LabelTool.getLabel("IDS_RMC_118");
                    break;
                case GRCHandler.ErrorCode.GRC_RECOVER_ERROR_VERIFYCOPY:
                    errText = m_LabelTool.getLabel("IDS_RMC_107");
                    break;
                case GRCHandler.ErrorCode.GRC_RECOVER_ERROR_NOT_ENOUGH_AVAILABLE_SPACE:
                    errText = m_LabelTool.getLabel("IDS_RMC_147") + "\r\n" + m_LabelTool.getLabel("IDS_RMC_148");
                    break;
                case GRCHandler.ErrorCode.GRC_RECOVER_ERROR_NOT_ENABLE_USB_HDD_FORMAT:
                    errText = m_LabelTool.getLabel("IDS_RMC_147") + "\r\n" + m_LabelTool.getLabel("IDS_RMC_148");
                    break;
            }

            DisplayMessage(SftProcessResult.ResultState.Error, errText);

            EndProcess();
        }

        private void DisplayMessage(SftProcessResult.ResultState state, string message)
        {
            // Set before logging, because LogEndErrorStatus reads ResultMessage back from the
            // displayer.
            taskDisp.ProcessResult.Result = state;
            taskDisp.ProcessResult.ResultMessage = message;

            // Success writes an INFO activity entry and ends the current task. Any other state
            // writes an ERROR entry and marks the task Error.
            if (state == SftProcessResult.ResultState.Success)
            {
                LogEndOkStatus();
                if (taskDisp.CurrentTask != null)
                {
                    taskDisp.CurrentTask.State = SftTask.TaskState.End;
                }
            }
            else
            {
                LogEndErrorStatus();
                if (taskDisp.CurrentTask != null)
                {
                    taskDisp.CurrentTask.State = SftTask.TaskState.Error;
                }
            }

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Only swaps the buttons and hides the warning. The menu, nav bar and running flag are
        /// restored in btnFinish_Click.
        /// </summary>
        private void EndProcess()
        {
            this.Cursor = Cursors.Default;
            btnCancel.Enabled = btnCancel.Visible = false;
            btnFinish.Enabled = btnFinish.Visible = true;
            paneWarningUSB.Visible = false;
        }

        private void LogEndOkStatus()
        {
            LogInfo logInfo = new LogInfo();
            logInfo.ComponentId = LogInfo.Component.RMC;
            logInfo.RmcLocation = LogInfo.RMCLocation.USB;
            logInfo.Type = LogInfo.LogType.INFO;
            // Relies on RMC.lgg being the loaded file, which ProcessDone ensures before it calls
            // DisplayMessage.
            logInfo.Message = m_LabelTool.getLabel("IDS_RMC_100");
            logInfo.ResultMessage = m_LabelTool.getLabel("IDS_RMC_100");

            ActivityLogHandler.addLog(logInfo);
        }

        private void LogEndErrorStatus()
        {
            LogInfo logInfo = new LogInfo();
            logInfo.ComponentId = LogInfo.Component.RMC;
            logInfo.RmcLocation = LogInfo.RMCLocation.USB;
            logInfo.Type = LogInfo.LogType.ERROR;
            logInfo.Message = m_LabelTool.getCommonLabel("IDS_DS_084");
            logInfo.ResultMessage = taskDisp.ProcessResult.ResultMessage;

            ActivityLogHandler.addLog(logInfo);
        }

        private void CopyFilesProgress(int value)
        {
            // Used by ProcessDone to force the bar to 100 at the end.
            taskDisp.ProgressBar.Value = value;
        }

        /// <summary>
        /// ProcessAborted callback. It loads consolidation.lgg for its message, which is why later
        /// RMC lookups reload RMC.lgg.
        /// </summary>
        private void ProcessCanceled()
        {
            UILoger.Log("OSMEDIA USB Process Canceled ");
            _cancelCopy = true;

            this.Cursor = Cursors.Default;
            m_LabelTool.loadFile("consolidation.lgg");
            DisplayMessage(SftProcessResult.ResultState.Error, m_LabelTool.getLabel("IDS_CONS_020"));
            EndProcess();
        }

        private void btnFinish_Click(object sender, EventArgs e)
        {
            EnableDisabledMenu(true);
            EnableDisabledNavBar(true);

            // Restores navigation and clears the running state set in LaunchAppDrivUsbProcess.
            RunningProcessManagement.SetFlagOk();

            m_FlowManager.m_HostForm.IsProcessRunning = false;
            // The archiver reset runs on its own thread, so Finish does not wait for it.
            Thread archiverResetThread = new Thread(archiverReseting);
            archiverResetThread.Start();

            RecoveryPartition recoveryPartition = m_ContentHandler.Find("RecoveryPartition") as RecoveryPartition;
            if (recoveryPartition != null)
            {
                recoveryPartition.getRPLetter();
            }

            if (m_FlowManager != null)
            {
                // Clearing the flow manager's handler makes the next DoOsMediaUsb build a fresh
                // one.
                m_FlowManager.StArchiverHdler = null;
                m_FlowManager.ResetFlow();
            }

        }

        private void archiverReseting()
        {
            if (_stah != null)
            {
                // resetArchiver runs before _stah is set to null, so a later abortProcess only
                // logs.
                _stah.resetArchiver(true);
                _stah = null;
            }
        }

        private void abortProcess()
        {
            try
            {
                // _stah may still be null if Cancel is pressed before the worker has assigned it.
                // In that case only a log line is written.
                if (_stah != null)
                {
                    _stah.Abort();
                }
                else
                {
                    UILoger.Log("ST Archiver not set");
                }
            }
            catch (Exception ex)
            {
                // Any abort exception is logged and swallowed, so this thread ends quietly.
                UILoger.Log("Error occured " + ex.Message);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            m_LabelTool.loadFile("Misc.lgg");
            DialogResult resultat;

            // When the host form is right-to-left, the dialog gets the RtlReading option. Button1
            // is the default in both branches.
            if (m_FlowManager.m_HostForm.RightToLeft == RightToLeft.No)
            {
                resultat = MessageBox.Show(m_LabelTool.getLabel("IDS_MISC_016"), m_LabelTool.getLabel("IDS_MISC_017"), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
            }
            else
            {
                resultat = MessageBox.Show(m_LabelTool.getLabel("IDS_MISC_016"), m_LabelTool.getLabel("IDS_MISC_017"), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading);
            }

            if (resultat == DialogResult.Yes)
            {
                this.Cursor = Cursors.WaitCursor;
                // Disabling the button blocks a second abort. _cancelCopy stops ProcessDone from
                // writing the flag file, and the abort runs off this thread so the dialog closes
                // at once. The wait cursor is reset by the cancel or error handlers.
                btnCancel.Enabled = false;
                _cancelCopy = true;
                Thread stopCopyThread = new Thread(abortProcess);
                stopCopyThread.Start();
            }
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            GotoBack();
        }
    }
}
