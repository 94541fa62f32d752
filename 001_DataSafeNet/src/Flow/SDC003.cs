/*
 * Runs the screen that burns OS recovery media. InitForm locks navigation, fills the labels,
 * builds a four-step task list and starts a worker thread. That thread wires an
 * STArchiverHandler's callbacks to this form and calls DoOSMedia. The callbacks move the task
 * display through prepare, copy and verify, drive one shared progress bar, and on fail-over ask
 * the user, through message boxes, whether to retry; the answer goes back as a bool return and
 * through retryFailedOver. Cancel, Finish and the callbacks share the _cancelBurn, _waitNewMedia
 * and _copyStarted flags. Every path that ends the run calls EndProcess, which swaps Cancel for
 * Finish.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using STUICore;
using System.Collections.Generic;
using ValtaDor;
using DataSafe.Net.BusinessClasses.Misc;

namespace DataSafe.Net.Flow
{
    public class SDC003 : DynamicForm
    {
        /// <summary>
        /// Taken from the flow manager if it has one, otherwise created in DoOsMediaOdd.
        /// archiverReseting resets it and sets it to null after Finish.
        /// </summary>
        private STArchiverHandler _stah;
        /// <summary>
        /// Disc number read from "burn_mediaNbr" in changeTitleLabel. It stays 0 if the key is
        /// missing or the value does not parse as an int. It fills the title and the fail-over
        /// prompts.
        /// </summary>
        private int mediaIndex;
        /// <summary>
        /// Rebuilt on each DisplayMessage call, then completed and written by logEndOkStatus or
        /// logEndErrorStatus.
        /// </summary>
        private LogInfo log2Save;
        private delegate void errorProcess();
        private errorProcess errProc;
        private Thread _osMediaThread;
        /// <summary>
        /// Makes the task switch in UpdateCopyProgressBarValue happen only on the first copy
        /// progress report. resetControl clears it.
        /// </summary>
        private bool _copyStarted = false;
        /// <summary>
        /// True between the tray-open-started and tray-open-finished callbacks. While it is true,
        /// Cancel ends the screen at once without a confirmation box.
        /// </summary>
        private bool _waitNewMedia = false;
        /// <summary>
        /// Set by a confirmed cancel or by a copy or disk-full error. When set, ProcessDone keeps
        /// the OS media folder and writes no made-flag file.
        /// </summary>
        private bool _cancelBurn = false;

        private System.ComponentModel.IContainer components = null;
        private ValtaDor.sftButtonBar paneBtn;
        private System.Windows.Forms.FlowLayoutPanel paneTitle;
        private ValtaDor.sftLabel lblTitle;
        private System.Windows.Forms.Panel pnlTrayReload;
        private ValtaDor.SftTasksDisplayer taskDisp;
        private ValtaDor.sftButton btnFinish;
        private ValtaDor.sftButton btnCancel;
        private System.Windows.Forms.TableLayoutPanel tlpGeneral;
        private System.Windows.Forms.Panel paneBody;
        private System.Windows.Forms.TableLayoutPanel tlpMessageFailOver;
        private ValtaDor.Animation.AnimationBase animationBase1;
        private ValtaDor.sftLabel lblTrayReload;

        public SDC003()
        {
            InitializeComponent();
        }

        #region DynamicForm Override

        /// <summary>
        /// The order matters. Navigation is locked and IsProcessRunning is set before any work
        /// starts. The flags are cleared so a revisited screen starts fresh.
        /// LaunchAppDrivOddProcess runs last because it sets the state of the current task that
        /// resetControl installs.
        /// </summary>
        public override void InitForm()
        {
            this.animationBase1.Animation = ValtaDor.Animation.AnimationBase.AnimationType.None;
            
            EnableDisabledMenu(false);
            EnableDisabledNavBar(false);

            m_FlowManager.m_HostForm.IsProcessRunning = true;
            changeLabel();
            changeTitleLabel();
            
            _cancelBurn = false;
            _waitNewMedia = false;
            resetControl();
            LaunchAppDrivOddProcess();            
        }

        #endregion DynamicForm Override

        #region Control Events

        private void SDC003_Layout(object sender, LayoutEventArgs e)
        {

        }

        /// <summary>
        /// Locks navigation again, then takes one of two paths depending on whether the tray prompt
        /// is showing.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            EnableDisabledMenu(false);
            EnableDisabledNavBar(false);
            m_FlowManager.m_HostForm.IsProcessRunning = true;
            // While waiting for new media, cancelling needs no confirmation. It shows the error,
            // hides the tray panel, turns off fail-over retry, marks the burn cancelled and swaps
            // to Finish.
            if (_waitNewMedia)
            {
                m_LabelTool.loadFile("misc.lgg");
                DisplayMessage(SftProcessResult.ResultState.Error, m_LabelTool.getLabel("IDS_MISC_032"));
                this.pnlTrayReload.Visible = false;
                _stah.retryFailedOver = false;
                _cancelBurn = true;
                this.EndProcess();
                return;
            }
            DialogResult res=DialogResult.Yes;

            m_LabelTool.loadFile("Misc.lgg");
            // The right-to-left host form gets the same box with RtlReading. The left-to-right and
            // right-to-left branches differ only in that option.
            if (this.m_FlowManager.m_HostForm.RightToLeft == RightToLeft.No)
            {
                res = MessageBox.Show(m_LabelTool.getLabel("IDS_MISC_016"), m_LabelTool.getLabel("IDS_MISC_017"), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
            }
            else
            {
                res = MessageBox.Show(m_LabelTool.getLabel("IDS_MISC_016"), m_LabelTool.getLabel("IDS_MISC_017"), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading);
            }

            // After a Yes, the button is disabled so only one abort request is made. Abort runs on
            // its own thread so the UI thread does not wait on it.
            if (res == DialogResult.Yes)
            {
                this.Cursor = Cursors.WaitCursor;
                btnCancel.Enabled = false;
                _cancelBurn = true;
                Thread abortThread = new Thread(new ThreadStart(abortProcess));
                abortThread.Start();
            }
        }

        /// <summary>
        /// Runs on the abort thread. Exceptions are logged and swallowed, because an unhandled
        /// exception on a thread would end the process.
        /// </summary>
        private void abortProcess()
        {
            try
            {
                if (_stah!=null)
                    _stah.Abort();
                else
                    UILoger.Log("ST Archiver not set");
            }
            catch (Exception ex)
            {
                UILoger.Log("Error occured " + ex.Message);
            }
            
        }

        #endregion Control Events

        #region Form Methods
        /// <summary>
        /// Marks the first task in progress, then reads the device chosen earlier in the flow.
        /// Without that key no thread starts and the flow goes to its cancel path.
        /// </summary>
        private void LaunchAppDrivOddProcess()
        {
            this.taskDisp.CurrentTask.State = SftTask.TaskState.Progress;

            this.Cursor = Cursors.WaitCursor;
           
            int target = 0; object temp;

            if (this.m_ContentHandler.GetValueKey("SDU_SELECTED_DEVICE_PATH", out temp))
            {
                // The value is converted with Convert.ToInt32 and passed boxed to the worker
                // thread, which converts it again in DoOsMediaOdd.
                target = Convert.ToInt32(temp);
                // The running process is recorded before the burn thread starts. btnFinish_Click
                // later calls SetFlagOk.
                RunningProcessManagement.SaveLastRunningProcess(LogInfo.Component.RMC);
                UILoger.Log("SDU_SELECTED_DEVICE_PATH " + target);
                _osMediaThread = new Thread(new ParameterizedThreadStart(DoOsMediaOdd));
                _osMediaThread.Name = "DoOsMediaOdd";
                _osMediaThread.Start(target);
            }
            else
            {
                m_FlowManager.GotoCancel();
            }
        }

        /// <summary>
        /// Entry point of the worker thread. All callbacks must be assigned before DoOSMedia
        /// starts, so the handler can report each phase back to this form.
        /// </summary>
        public void DoOsMediaOdd(object parameters)
        {
            // A handler reused from the flow manager has its callbacks below overwritten with this
            // form's methods.
            this._stah = this.m_FlowManager.StArchiverHdler != null ? this.m_FlowManager.StArchiverHdler : new STArchiverHandler(Log, TargetType.Media, "Components\\RMCCpn\\OSMedia.xml");
          
           
            _stah.IsProcessAborted = false;
            _stah.AppendTextToTextBoxAndScroll = Log;
            _stah.MainControl = this;
            _stah.PrepareStarted = this.PrepareStarted;
            // Prepare, ISO build and verify progress all go straight to the bar. Copy progress
            // goes through UpdateCopyProgressBarValue, which also advances the task list once.
            _stah.PrepareProgress = this.UpdateProgressBarValue;
            _stah.BuildIsoProgress = this.UpdateProgressBarValue;

            _stah.CopyStarted = this.CopyStarted;
            _stah.CopyProgress = this.UpdateCopyProgressBarValue;
            _stah.VerifyStarted = this.VerifyStarted;
            _stah.VerifyProgress =this.UpdateProgressBarValue;
            _stah.ProcessDone = this.ProcessDone;
            _stah.ProcessAborted = this.ProcessCanceled;
            _stah.CopyingError = this.ErrorProcess;
            _stah.ErrorDiskFull = this.diskFullError;

            _stah.CopyFailOver = this.CopyFailedAndFailOver;
            _stah.VerifyFailOver = this.VerifyFailedAndFailOver;
            _stah.UserMustCloseTrayMedia = this.UserMustCloseTrayFailedOver;
            // Retry starts on. The fail-over callbacks and Cancel turn it off when the user gives
            // up.
            _stah.retryFailedOver = true;

            _stah.UserMustCloseTrayOpenStarted = this.UserMustCloseTrayOpenStarted;
            _stah.UserCloseTrayOpenFinished = this.UserMustCloseTrayOpenFinished;

            _stah.SelectedTarget = Convert.ToInt32(parameters);

            UILoger.Log("Launch Creation Media");
            _stah.DoOSMedia("Components\\RMCCpn\\OSMedia.xml");
        }

        private static void Log(string text)
        {
            UILoger.Log(text);
        }

        private void PrepareStarted()
        {
            this.UpdateProgressBarValue(0);
        }

        /// <summary>
        /// Ends the current task, starts the next one if there is one, and resets the bar to 0 for
        /// the new phase.
        /// </summary>
        private void CopyStarted()
        {
            this.taskDisp.CurrentTask.State = SftTask.TaskState.End;
            SftTask newTask = taskDisp.NextTask();
            if(newTask!=null)
                newTask.State = SftTask.TaskState.Progress;
            this.UpdateProgressBarValue(0);
        }

        /// <summary>
        /// Same task advance as CopyStarted, for the verify phase.
        /// </summary>
        private void VerifyStarted()
        {
            this.taskDisp.CurrentTask.State = SftTask.TaskState.End;
            SftTask newTask = taskDisp.NextTask();
            if (newTask != null)
                newTask.State = SftTask.TaskState.Progress;
            this.UpdateProgressBarValue(0);
        }

        /// <summary>
        /// Runs whether the burn succeeded, failed or was cancelled. It fills the bar and
        /// re-enables Cancel, but EndProcess at the end hides Cancel again.
        /// </summary>
        private void ProcessDone()
        {
            this.btnCancel.Enabled = true;
            this.CopyFilesProgress(100);
            // The OS media folder is deleted only when the configuration does not keep it and the
            // burn was not cancelled.
            if (!this.m_FlowManager.m_HostForm.Configuration.KeepOSMedia && !_cancelBurn)
            {
                OsMediaManagement.DeleteOsMediaFolder();
            }

            // Refreshes the recovery partition letter, if that object is present, before its path
            // is used below.
            STUICore.RecoveryPartition rp = m_ContentHandler.Find("RecoveryPartition") as STUICore.RecoveryPartition;
            if (rp != null)
            {
                rp.getRPLetter();
            }

            //Save rmc info
            DashBoardInfoHandler.SaveDashBoardInfo(DashBoardType.RMC, DateTime.Now);

            if (!_cancelBurn)
            {
                // The flag file path is the partition letter path joined with the handler's
                // constant. It records the current time and set number 1.
                string rpPath = PathHelper.GetRecoveryPartitionLetterPath();
                string flagFilePath = rpPath + RMCSetInfoHandler.RMC_MADE_FLAG_FILE;
                RMCSetInfo rmcInfo = new RMCSetInfo();
                rmcInfo.LastSet = DateTime.Now;
                rmcInfo.SetNumber = 1;

                if (RMCSetInfoHandler.SaveOsMediaInfo(flagFilePath, rmcInfo))
                {
                    UILoger.Log("Save Information");
                }
            }

            // The success message is shown only if the handler was not aborted. An aborted run
            // ends without it.
            if  (!_stah.IsProcessAborted)
            {
                this.taskDisp.CurrentTask.State = SftTask.TaskState.End;
                this.m_LabelTool.loadFile("rmc.lgg");
                this.DisplayMessage(SftProcessResult.ResultState.Success, m_LabelTool.getLabel("IDS_MEDIA_CONGRATULATION"));
            }
            
             EndProcess();
            
        }

        /// <summary>
        /// Copy error: shows the error label, marks the burn cancelled so a later ProcessDone skips
        /// cleanup and the flag file, and swaps to Finish.
        /// </summary>
        private void ErrorProcess()
        {
            this.Cursor = Cursors.Default;

            this.m_LabelTool.loadFile("RMC.lgg");
            this.DisplayMessage(SftProcessResult.ResultState.Error, m_LabelTool.getLabel("IDS_RMC_083"));
            _cancelBurn = true;
            this.EndProcess();
        }

        /// <summary>
        /// Same as ErrorProcess but with the disk-full label.
        /// </summary>
        private void diskFullError()
        {
            this.Cursor = Cursors.Default;

            this.m_LabelTool.loadFile("RMC.lgg");
            this.DisplayMessage(SftProcessResult.ResultState.Error, m_LabelTool.getLabel("IDS_RMC_039"));
            _cancelBurn = true;
            this.EndProcess();
        }

        /// <summary>
        /// Shows the insert-blank-media panel and sets _waitNewMedia, so Cancel takes its immediate
        /// path until UserMustCloseTrayOpenFinished runs.
        /// </summary>
        private void UserMustCloseTrayOpenStarted()
        {
            UILoger.Log("Tray UnLock User Must Close Tray");
            this.m_LabelTool.loadFile("misc.lgg");
            this.DisplayMessage(SftProcessResult.ResultState.Error, m_LabelTool.getLabel("IDS_MISC_018"));
            pnlTrayReload.Visible = true;
            _waitNewMedia = true;
        }

        /// <summary>
        /// Undoes UserMustCloseTrayOpenStarted. It hides the panel, clears the result message and
        /// puts the current task back in progress with Cancel active.
        /// </summary>
        private void UserMustCloseTrayOpenFinished()
        {
            _waitNewMedia = false;
            pnlTrayReload.Visible = false;
            this.taskDisp.ProcessResult.Result = SftProcessResult.ResultState.None;
            this.taskDisp.ProcessResult.ResultMessage = "";
            if (this.taskDisp.CurrentTask != null)
            {
                this.taskDisp.CurrentTask.State = SftTask.TaskState.Progress;
            }
            this.Cursor = Cursors.Default;
            this.btnCancel.Enabled =this.btnCancel.Visible =true;
            this.btnFinish.Visible = false;
        }

        /// <summary>
        /// The return value means "give up". OK returns false and resets the screen for another
        /// try. Cancel, the default button, returns true, turns retry off and ends the screen. This
        /// polarity is the reverse of the copy and verify callbacks, where true means retry.
        /// </summary>
        private bool UserMustCloseTrayFailedOver()
        {
            UILoger.Log("Tray UnLock User Must Close Tray Failed Over");
            bool isfailedAfter = false;

            DialogResult result = DialogResult.No;

            this.m_LabelTool.loadFile("AdrLgg.lgg");

            if (this.m_FlowManager.m_HostForm.RightToLeft == RightToLeft.No)
            {
                // The "%i" in the label is replaced with mediaIndex. For example, mediaIndex 2
                // puts "2" into the prompt.
                result = MessageBox.Show(this, m_LabelTool.getLabel("IDS_INSERT_MEDIA_STRING").Replace("%i", this.mediaIndex.ToString()), m_LabelTool.getLabel("IDS_FAILED_RMC"), MessageBoxButtons.OKCancel, MessageBoxIcon.Error, MessageBoxDefaultButton.Button2);
            }
            else
            {
                result = MessageBox.Show(this, m_LabelTool.getLabel("IDS_INSERT_MEDIA_STRING").Replace("%i", this.mediaIndex.ToString()), m_LabelTool.getLabel("IDS_FAILED_RMC"), MessageBoxButtons.OKCancel, MessageBoxIcon.Error, MessageBoxDefaultButton.Button2, MessageBoxOptions.RtlReading);
            }
            
            



            isfailedAfter = result == DialogResult.Cancel;
            if (isfailedAfter)
            {
                m_LabelTool.loadFile("misc.lgg");
                this.DisplayMessage(SftProcessResult.ResultState.Error, m_LabelTool.getLabel("IDS_MISC_032"));
                _stah.retryFailedOver = false;
                this.EndProcess();
            }
            else
            {
                // DisplayMessage with None still marks the current task Error, so the task is set
                // back to Progress afterwards.
                this.DisplayMessage(SftProcessResult.ResultState.None, "");
                this.btnCancel.Enabled = this.btnCancel.Visible = true;
                this.btnFinish.Visible = false;
                if (this.taskDisp.CurrentTask != null)
                {
                    this.taskDisp.CurrentTask.State = SftTask.TaskState.Progress;
                }
                this.UpdateProgressBarValue(0);
            }
            return isfailedAfter;
        }

        /// <summary>
        /// The return value means "retry". Yes returns true, puts the current task back to Initial
        /// and steps the display back one task into Progress, so the copy shows as restarting from
        /// the previous step. No returns false, turns retry off and ends the screen.
        /// </summary>
        private bool CopyFailedAndFailOver()
        {
            bool isfailedAfter = false;

            UILoger.Log("Copy Failed And Fail Over");


            DialogResult result = DialogResult.No;

            this.m_LabelTool.loadFile("AdrLgg.lgg");

            if (this.m_FlowManager.m_HostForm.RightToLeft == RightToLeft.No)
            {
                result = MessageBox.Show(this, m_LabelTool.getLabel("IDS_WRITECD_FAILED_STRING").Replace("%i", this.mediaIndex.ToString()), m_LabelTool.getLabel("IDS_FAILED_RMC"), MessageBoxButtons.YesNo, MessageBoxIcon.Error);
            }
            else
            {
                result = MessageBox.Show(this, m_LabelTool.getLabel("IDS_WRITECD_FAILED_STRING").Replace("%i", this.mediaIndex.ToString()), m_LabelTool.getLabel("IDS_FAILED_RMC"), MessageBoxButtons.YesNo, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading);
            }



            isfailedAfter = result == DialogResult.Yes;
            if (!isfailedAfter)
            {
                m_LabelTool.loadFile("misc.lgg");
                this.DisplayMessage(SftProcessResult.ResultState.Error, m_LabelTool.getLabel("IDS_MISC_032"));
                _stah.retryFailedOver = false;
                this.EndProcess();
            }
            else
            {
                this.DisplayMessage(SftProcessResult.ResultState.None, "");
                this.btnCancel.Enabled = this.btnCancel.Visible = true;
                this.btnFinish.Visible = false;
                if (this.taskDisp.CurrentTask != null)
                {
                    this.taskDisp.CurrentTask.State = SftTask.TaskState.Initial;
                }
                SftTask newTask = taskDisp.PrevTask();
                if (newTask != null)
                    newTask.State = SftTask.TaskState.Progress;
                this.UpdateProgressBarValue(0);
            }
            return isfailedAfter;
        }

        /// <summary>
        /// The return value means "retry". Yes returns true and keeps the current task in progress
        /// with the bar at 0. No returns false, turns retry off and ends the screen.
        /// </summary>
        private bool VerifyFailedAndFailOver()
        {
            UILoger.Log("Verify Failed And Fail Over");
            bool isfailedAfter = false;
            DialogResult result = DialogResult.No;

            this.m_LabelTool.loadFile("AdrLgg.lgg");

            if (this.m_FlowManager.m_HostForm.RightToLeft == RightToLeft.No)
            {
                // This label takes mediaIndex through string.Format placeholders, not the "%i"
                // replacement used by the other prompts.
                result = MessageBox.Show(this, string.Format(m_LabelTool.getLabel("IDS_MOVE_INTEGRITY_ERROR"), this.mediaIndex), m_LabelTool.getLabel("IDS_FAILED_RMC"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }
            else
            {
                result = MessageBox.Show(this, string.Format(m_LabelTool.getLabel("IDS_MOVE_INTEGRITY_ERROR"), this.mediaIndex), m_LabelTool.getLabel("IDS_FAILED_RMC"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading);
            }

            isfailedAfter = result == DialogResult.Yes;
            if (!isfailedAfter)
            {
                m_LabelTool.loadFile("Misc.lgg");
                this.DisplayMessage(SftProcessResult.ResultState.Error, m_LabelTool.getLabel("IDS_MISC_032"));
                _stah.retryFailedOver = false;
                this.EndProcess();
            }
            else
            {
                this.DisplayMessage(SftProcessResult.ResultState.None, "");
                this.btnCancel.Enabled = this.btnCancel.Visible = true;
                this.btnFinish.Visible = false;
                if (this.taskDisp.CurrentTask != null)
                {
                    this.taskDisp.CurrentTask.State = SftTask.TaskState.Progress;
                }
                this.UpdateProgressBarValue(0);
            }
            return isfailedAfter;
        }

        /// <summary>
        /// Ends the interactive part of the run by hiding Cancel and showing Finish. Navigation
        /// stays locked until btnFinish_Click.
        /// </summary>
        private void EndProcess()
        {
            this.Cursor = Cursors.Default;
            this.btnFinish.Visible = true;
            this.btnCancel.Visible = false;

        }

        private void CopyFilesProgress(int value)
        {
            this.taskDisp.ProgressBar.Value = value;
        }

        private void ProcessCanceled()
        {
            this.Cursor = Cursors.Default;
            this.m_LabelTool.loadFile("consolidation.lgg");
            this.DisplayMessage(SftProcessResult.ResultState.Error, m_LabelTool.getLabel("IDS_CONS_020"));
        }

        /// <summary>
        /// Puts the screen back in its start state. It rebuilds four tasks in order (Init,
        /// Collected, Copy, Verify) from label files, names each one and the progress bar's
        /// children through renameControlHelper, then resets the display and starts the first task.
        /// </summary>
        private void resetControl()
        {
            _copyStarted = false;
            this.pnlTrayReload.Visible = false;
            this.UpdateProgressBarValue(0);
            this.btnCancel.Enabled = true;
            this.btnCancel.Visible = true;
            this.btnFinish.Visible = false;
            List<SftTask> myTasks = new List<SftTask>();
            m_LabelTool.loadFile("rmc.lgg");
            myTasks.Add(SftTasksDisplayer.MAKE_TASK(m_LabelTool.getLabel("IDS_RMC_030")));
            // myTasks[myTasks.Count - 1] is the task just added.
            renameControlHelper.changeNameControl("Init", myTasks[myTasks.Count - 1]);

            m_LabelTool.loadFile("misc.lgg");
            // misc.lgg stays loaded for the Collected, Copy and Verify labels.
            myTasks.Add(SftTasksDisplayer.MAKE_TASK(m_LabelTool.getLabel("IDS_MISC_004")));
            renameControlHelper.changeNameControl("Collected", myTasks[myTasks.Count - 1]);

            myTasks.Add(SftTasksDisplayer.MAKE_TASK(m_LabelTool.getLabel("IDS_MISC_005")));
            renameControlHelper.changeNameControl("Copy", myTasks[myTasks.Count - 1]);

            myTasks.Add(SftTasksDisplayer.MAKE_TASK(m_LabelTool.getLabel("IDS_MISC_006")));
            renameControlHelper.changeNameControl("Verify", myTasks[myTasks.Count - 1]);

            this.taskDisp.Tasks = myTasks;

            foreach(Control ctr in taskDisp.ProgressBar.Controls)
                renameControlHelper.changeNameControl("SDC003_PGB", ctr);

            this.taskDisp.resetTasks();
            if (this.taskDisp.CurrentTask != null)
            {
                this.taskDisp.CurrentTask.State = SftTask.TaskState.Progress;
            }
        }

        private void UpdateProgressBarValue(int value)
        {
            this.taskDisp.ProgressBar.Value = value;
        }

        /// <summary>
        /// On the first copy report, it fills the bar, ends the current task and advances to the
        /// next one, restarts the bar at 0, then shows the value. For example, a first call with 5
        /// sets the bar to 100, then 0, then 5. Later calls only set the value.
        /// </summary>
        private void UpdateCopyProgressBarValue(int value)
        {
            if (!_copyStarted)
            {
                _copyStarted = true;
                this.UpdateProgressBarValue(100);
                this.validateTaskAndGoNext();
                if (this.taskDisp.CurrentTask != null)
                {
                    this.taskDisp.CurrentTask.State = SftTask.TaskState.Progress;
                }
                this.UpdateProgressBarValue(0);
            }
            this.taskDisp.ProgressBar.Value = value;
        }

        private void validateTaskAndGoNext()
        {
            if (this.taskDisp.CurrentTask != null)
            {
                this.taskDisp.CurrentTask.State = SftTask.TaskState.End;
            }
            SftTask newTask = taskDisp.NextTask();
            if (newTask != null)
                newTask.State = SftTask.TaskState.Progress;
            this.UpdateProgressBarValue(0);
        }
        private void PleaseInsertMediaFunc()
        {
            this.Goto("FFB008");
        }

        /// <summary>
        /// Sets the result shown on the task display and writes an activity log entry. The casts
        /// expect "burn_mediaNbr" to hold an int and "burn_mediaType" to hold an ST_MEDIA_TYPE.
        /// Only Success logs as info and ends the current task. Every other state, including None,
        /// logs an error and marks the task Error.
        /// </summary>
        private void DisplayMessage(SftProcessResult.ResultState state, String message)
        {           
            this.taskDisp.ProcessResult.Result = state;
            this.taskDisp.ProcessResult.ResultMessage = message;

            log2Save = new LogInfo();
            log2Save.ComponentId = LogInfo.Component.RMC;
            log2Save.NbMedia = (int)this.m_ContentHandler.Find("burn_mediaNbr");
            log2Save.MediaType = (ST_MEDIA_TYPE)this.m_ContentHandler.Find("burn_mediaType");
            log2Save.ResultMessage = this.taskDisp.ProcessResult.ResultMessage;
            if (state == SftProcessResult.ResultState.Success)
            {
                logEndOkStatus();
                if (this.taskDisp.CurrentTask != null)
                {
                    this.taskDisp.CurrentTask.State = SftTask.TaskState.End;
                }
            }
            else
            {
                logEndErrorStatus();
                if (this.taskDisp.CurrentTask != null)
                {
                    this.taskDisp.CurrentTask.State = SftTask.TaskState.Error;
                }
            }

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// The user-facing result text is also the log message.
        /// </summary>
        private void logEndOkStatus()
        {
            log2Save.Type = LogInfo.LogType.INFO;
            log2Save.Message = log2Save.ResultMessage;
            ActivityLogHandler.addLog(log2Save);
            m_LabelTool.loadFile("Misc.lgg");
        }

        /// <summary>
        /// Uses a fixed common label as the log message and keeps the result text separate. Both
        /// log methods finish by loading Misc.lgg, so later label lookups use that file.
        /// </summary>
        private void logEndErrorStatus()
        {
            m_LabelTool.loadFile("backup.lgg");
            log2Save.Type = LogInfo.LogType.ERROR;
            log2Save.Message = m_LabelTool.getCommonLabel("IDS_DS_084");
            log2Save.ResultMessage = this.taskDisp.ProcessResult.ResultMessage;
            ActivityLogHandler.addLog(log2Save);
            m_LabelTool.loadFile("Misc.lgg");
        }

         #endregion Form Methods

        #region Labels Preparation

        /// <summary>
        /// Sets button texts and the bar's completion pattern. The bar description depends on the
        /// media type: DVD0_EX gets one label and any other type another. If "burn_mediaType" is
        /// missing, the description is left unchanged. The tray label is read last, from
        /// AdrLgg.lgg.
        /// </summary>
        private void changeLabel()
        {
            m_LabelTool.loadFile("Misc.lgg");
            btnCancel.Text = m_LabelTool.getCommonLabel("IDS_DS_029");
            btnFinish.Text = m_LabelTool.getCommonLabel("IDS_DS_036");
            this.lblTrayReload.ForeColor = lblTitle.ForeColor;

            object mediaType;

            ST_MEDIA_TYPE mt = ST_MEDIA_TYPE.ST_MEDIA_TYPE_UNKNOWN;
            taskDisp.ProgressBar.CompletionPattern = m_LabelTool.getCommonLabel("IDS_DS_082");
            if (m_ContentHandler.GetValueKey("burn_mediaType", out mediaType))
            {
                mt = (ST_MEDIA_TYPE)mediaType;
                if (mt == ST_MEDIA_TYPE.ST_MEDIA_TYPE_DVD0_EX)
                {
                    taskDisp.ProgressBar.Description = m_LabelTool.getLabel("IDS_MISC_035");
                }
                else
                    taskDisp.ProgressBar.Description = m_LabelTool.getLabel("IDS_MISC_007");
                taskDisp.ProgressBar.CompletionPattern = m_LabelTool.getCommonLabel("IDS_DS_082");
            }
            m_LabelTool.loadFile("AdrLgg.lgg");
            lblTrayReload.Text = m_LabelTool.getLabel("IDS_RMC_INSERT_BLANK_MEDIA");
        }

        /// <summary>
        /// The title label is formatted with mediaIndex as the first argument and the constant 1 as
        /// the second.
        /// </summary>
        private void changeTitleLabel()
        {
            object mediaNumber;

            if (m_ContentHandler.GetValueKey("burn_mediaNbr", out mediaNumber))
            {
                int.TryParse(mediaNumber.ToString(), out this.mediaIndex);
            }

            m_LabelTool.loadFile("Misc.lgg");

            lblTitle.Text = string.Format(m_LabelTool.getLabel("IDS_MISC_003"), mediaIndex, 1);
        }

        #endregion Labels Preparation       

        #region Archiver Events

        /// <summary>
        /// Sets the running-process flag to OK, unlocks the host form and its navigation, and
        /// resets the archiver on a separate thread. It then refreshes the partition letter and
        /// drops the flow manager's handler before resetting the flow. The thread reads this form's
        /// own _stah, not the flow manager's reference cleared here.
        /// </summary>
        private void btnFinish_Click(object sender, EventArgs e)
        {
            RunningProcessManagement.SetFlagOk();
            
            m_FlowManager.m_HostForm.IsProcessRunning = false;
            
            EnableDisabledMenu(true);
            EnableDisabledNavBar(true);
            Thread resetArchiver = new Thread(new ThreadStart(archiverReseting));
            resetArchiver.Start();

            STUICore.RecoveryPartition rp = m_ContentHandler.Find("RecoveryPartition") as STUICore.RecoveryPartition;
            if (rp != null)
            {
                rp.getRPLetter();
            }
            
            if (this.m_FlowManager != null)
            {
                m_FlowManager.StArchiverHdler = null;
                m_FlowManager.ResetFlow();
            }
        }

        /// <summary>
        /// Runs on its own thread. It resets the handler with true and clears the field so a later
        /// run builds or fetches a new one.
        /// </summary>
        private void archiverReseting()
        {
            if (_stah != null)
            {
                _stah.resetArchiver(true);
                _stah = null;
            }
        }
#endregion Archiver Events

        #region clean up

        /// <summary>
        /// Disposes designer components only when called from Dispose and not from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. tlpGeneral has three rows: a 49-pixel title row, a body row that fills
        /// the rest, and a 49-pixel button bar. paneBody holds both the tray panel and the task
        /// display. The button bar flows right to left.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SDC003));
            this.paneTitle = new System.Windows.Forms.FlowLayoutPanel();
            this.lblTitle = new ValtaDor.sftLabel();
            this.pnlTrayReload = new System.Windows.Forms.Panel();
            this.tlpMessageFailOver = new System.Windows.Forms.TableLayoutPanel();
            this.animationBase1 = new ValtaDor.Animation.AnimationBase();
            this.taskDisp = new ValtaDor.SftTasksDisplayer();
            this.tlpGeneral = new System.Windows.Forms.TableLayoutPanel();
            this.paneBody = new System.Windows.Forms.Panel();
            this.paneBtn = new ValtaDor.sftButtonBar();
            this.btnCancel = new ValtaDor.sftButton();
            this.btnFinish = new ValtaDor.sftButton();
            this.lblTrayReload = new ValtaDor.sftLabel();
            this.paneTitle.SuspendLayout();
            this.pnlTrayReload.SuspendLayout();
            this.tlpMessageFailOver.SuspendLayout();
            this.tlpGeneral.SuspendLayout();
            this.paneBody.SuspendLayout();
            this.paneBtn.SuspendLayout();
            this.SuspendLayout();
            // 
            // paneTitle
            // 
            this.paneTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.paneTitle.Controls.Add(this.lblTitle);
            this.paneTitle.Location = new System.Drawing.Point(4, 4);
            this.paneTitle.Margin = new System.Windows.Forms.Padding(4);
            this.paneTitle.Name = "paneTitle";
            this.paneTitle.Size = new System.Drawing.Size(743, 41);
            this.paneTitle.TabIndex = 22;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(143)))), ((int)(((byte)(180)))));
            this.lblTitle.Location = new System.Drawing.Point(4, 0);
            this.lblTitle.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(199, 25);
            this.lblTitle.StyleName = "HeaderLabel";
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Creating disc 1 of 1";
            // 
            // pnlTrayReload
            // 
            this.pnlTrayReload.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlTrayReload.Controls.Add(this.tlpMessageFailOver);
            this.pnlTrayReload.Location = new System.Drawing.Point(0, 0);
            this.pnlTrayReload.Margin = new System.Windows.Forms.Padding(4);
            this.pnlTrayReload.Name = "pnlTrayReload";
            this.pnlTrayReload.Size = new System.Drawing.Size(745, 538);
            this.pnlTrayReload.TabIndex = 27;
            // 
            // tlpMessageFailOver
            // 
            this.tlpMessageFailOver.ColumnCount = 1;
            this.tlpMessageFailOver.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMessageFailOver.Controls.Add(this.animationBase1, 0, 1);
            this.tlpMessageFailOver.Controls.Add(this.lblTrayReload, 0, 0);
            this.tlpMessageFailOver.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMessageFailOver.Location = new System.Drawing.Point(0, 0);
            this.tlpMessageFailOver.Name = "tlpMessageFailOver";
            this.tlpMessageFailOver.RowCount = 2;
            this.tlpMessageFailOver.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 36.05948F));
            this.tlpMessageFailOver.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 63.94052F));
            this.tlpMessageFailOver.Size = new System.Drawing.Size(745, 538);
            this.tlpMessageFailOver.TabIndex = 24;
            // 
            // animationBase1
            // 
            this.animationBase1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.animationBase1.Animation = ValtaDor.Animation.AnimationBase.AnimationType.None;
            this.animationBase1.BackColor = System.Drawing.Color.Transparent;
            this.animationBase1.ListImages = ((System.Collections.Generic.List<System.Drawing.Image>)(resources.GetObject("animationBase1.ListImages")));
            this.animationBase1.Location = new System.Drawing.Point(348, 198);
            this.animationBase1.Margin = new System.Windows.Forms.Padding(5);
            this.animationBase1.Name = "animationBase1";
            this.animationBase1.Size = new System.Drawing.Size(48, 48);
            this.animationBase1.TabIndex = 35;
            this.animationBase1.TimerInterval = 50;
            // 
            // taskDisp
            // 
            this.taskDisp.CurrentTask = null;
            this.taskDisp.CurrentTaskIndex = 0;
            this.taskDisp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskDisp.Location = new System.Drawing.Point(0, 0);
            this.taskDisp.Margin = new System.Windows.Forms.Padding(4);
            this.taskDisp.Message = "";
            this.taskDisp.Name = "taskDisp";
            this.taskDisp.Size = new System.Drawing.Size(745, 594);
            this.taskDisp.TabIndex = 34;
            this.taskDisp.Tasks = null;
            // 
            // tlpGeneral
            // 
            this.tlpGeneral.ColumnCount = 1;
            this.tlpGeneral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpGeneral.Controls.Add(this.paneBody, 0, 1);
            this.tlpGeneral.Controls.Add(this.paneBtn, 0, 2);
            this.tlpGeneral.Controls.Add(this.paneTitle, 0, 0);
            this.tlpGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpGeneral.Location = new System.Drawing.Point(0, 0);
            this.tlpGeneral.Name = "tlpGeneral";
            this.tlpGeneral.RowCount = 3;
            this.tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 49F));
            this.tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 49F));
            this.tlpGeneral.Size = new System.Drawing.Size(751, 705);
            this.tlpGeneral.TabIndex = 35;
            // 
            // paneBody
            // 
            this.paneBody.AutoSize = true;
            this.paneBody.Controls.Add(this.pnlTrayReload);
            this.paneBody.Controls.Add(this.taskDisp);
            this.paneBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paneBody.Location = new System.Drawing.Point(3, 52);
            this.paneBody.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.paneBody.Name = "paneBody";
            this.paneBody.Size = new System.Drawing.Size(745, 594);
            this.paneBody.TabIndex = 36;
            // 
            // paneBtn
            // 
            this.paneBtn.BackColor = System.Drawing.Color.Gainsboro;
            this.paneBtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("paneBtn.BackgroundImage")));
            this.paneBtn.Controls.Add(this.btnCancel);
            this.paneBtn.Controls.Add(this.btnFinish);
            this.paneBtn.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.paneBtn.Location = new System.Drawing.Point(0, 656);
            this.paneBtn.Margin = new System.Windows.Forms.Padding(0);
            this.paneBtn.Name = "paneBtn";
            this.paneBtn.Padding = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.paneBtn.Size = new System.Drawing.Size(751, 49);
            this.paneBtn.TabIndex = 0;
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
            // btnFinish
            // 
            this.btnFinish.AutoSize = true;
            this.btnFinish.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnFinish.HelpID = null;
            this.btnFinish.Location = new System.Drawing.Point(525, 10);
            this.btnFinish.Margin = new System.Windows.Forms.Padding(4);
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Size = new System.Drawing.Size(100, 32);
            this.btnFinish.StyleName = "sftButtonBar";
            this.btnFinish.TabIndex = 0;
            this.btnFinish.Text = "Finish";
            this.btnFinish.UseVisualStyleBackColor = true;
            this.btnFinish.Click += new System.EventHandler(this.btnFinish_Click);
            // 
            // lblTrayReload
            // 
            this.lblTrayReload.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTrayReload.AutoSize = true;
            this.lblTrayReload.Location = new System.Drawing.Point(3, 0);
            this.lblTrayReload.Name = "lblTrayReload";
            this.lblTrayReload.Size = new System.Drawing.Size(739, 193);
            this.lblTrayReload.TabIndex = 36;
            this.lblTrayReload.Text = "Please insert a blank media to start creating your recovery discs";
            this.lblTrayReload.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SDC003
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = false;
            this.Controls.Add(this.tlpGeneral);
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "SDC003";
            this.Layout += new System.Windows.Forms.LayoutEventHandler(this.SDC003_Layout);
            this.Controls.SetChildIndex(this.tlpGeneral, 0);
            this.paneTitle.ResumeLayout(false);
            this.paneTitle.PerformLayout();
            this.pnlTrayReload.ResumeLayout(false);
            this.tlpMessageFailOver.ResumeLayout(false);
            this.tlpMessageFailOver.PerformLayout();
            this.tlpGeneral.ResumeLayout(false);
            this.tlpGeneral.PerformLayout();
            this.paneBody.ResumeLayout(false);
            this.paneBtn.ResumeLayout(false);
            this.paneBtn.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
       
    }
}
