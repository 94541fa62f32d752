/*
 * Runs a local backup to a repository as a WinForms screen, and shows its steps, progress and
 * result. InitForm prepares the task list, navigation bar and activity log entry, then calls
 * GetRepoLocation. That method registers this screen's callbacks on a LocalBackupHandler and asks
 * it for the repository location. GetRepoLocationDone starts a quota check whose response handler
 * is given CreateRecoveryPoint as its next step, and the handler's progress, failure and done
 * callbacks feed back into this screen. DisplayMessage ends every terminal path: it writes the log
 * entry, marks the current task and calls EndProcess, which swaps Cancel for Finish.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ValtaDor;
using STUICore;
using Windows7.DesktopIntegration;
using DataSafe.Net.BusinessClasses.Misc;
using System.Configuration;
using DataSafe.Net;
using STUICore.STEventLog;
using DataSafe.Net.Flow;

namespace DataSafe.Net.Flow
{
	/// <summary>
	/// Manage the Continuous Autoprotect - local repository
	/// </summary>
	[ToolboxItem(false)]
	public class AUTOLOCAL : DynamicForm
	{
        /// <summary>
        /// Backup handler created in InitForm; every result reaches this screen through the
        /// callbacks assigned in GetRepoLocation.
        /// </summary>
        private LocalBackupHandler _lbh;
        private QuotasHandler _qh;
        /// <summary>
        /// Set once the user confirms a cancel; from then on UpdateProgressBackup drops progress
        /// reports.
        /// </summary>
        private bool _processCanceled;
        private string _repoLocation;
        /// <summary>
        /// Task list given to taskDisp; it starts with one verify task, and
        /// UpdateUiForMovingRepoChain may insert more.
        /// </summary>
        private List<SftTask> _tasks;
        /// <summary>
        /// Activity log entry started in InitForm and completed by LogEndOkStatus or
        /// LogEndErrorStatus before it is saved.
        /// </summary>
        private LogInfo _log2Save;
        /// <summary>
        /// Read from the "Backup_Mode" content key, otherwise FSB_TYPE_UNKNOWN; SCHEDULE changes
        /// the backup label, the quota follow-up and whether the application exits.
        /// </summary>
        private FsbType _fsbType;
        /// <summary>
        /// Set only when GetRepoLocationDone receives a valid location, and passed to the quota
        /// check.
        /// </summary>
        private STUICore.DrvInfo _currentRepoLocation;
        /// <summary>
        /// First line of the progress bar description, set in ChangeLabel and reused by
        /// UpdateBackedUpFile.
        /// </summary>
        string _defaultTaskBarProgressDescription;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.FlowLayoutPanel paneTitle;
        private sftLabel lblTitle;
        private sftButtonBar paneBtn;
        private sftButton btnCancel;
        private System.Windows.Forms.FlowLayoutPanel paneErrorIndexation;
        private System.Windows.Forms.PictureBox picError;
        private sftLabel lblError;
        private SftTasksDisplayer taskDisp;
        private sftButton btnFinish;
        private System.Windows.Forms.TableLayoutPanel tlpGeneral;
        private System.Windows.Forms.Panel paneBody;

		public AUTOLOCAL():base() 
		{
            this.InitializeComponent();
		}

        /// <summary>
        /// Initializes the screen
        /// </summary>
		public override void InitForm()
		{
            // Starts as unknown, so that a missing "Backup_Mode" key still gives a defined mode.
            _fsbType = FsbType.FSB_TYPE_UNKNOWN;
            if (m_ContentHandler.ContainsKey("Backup_Mode"))
            {
                _fsbType = (FsbType)m_ContentHandler.Find("Backup_Mode");
            }
			btnCancel.Visible = true;
			btnFinish.Visible = false;
			picError.Image = DataSafeResources.Resources.GetImage(DataSafeResources.ResourceIDs.ERROR);
			_tasks = new List<SftTask>();
            // The single initial task; the name given to it on the next line is the one to look
            // for in the displayed controls.
            _tasks.Add(SftTasksDisplayer.MAKE_TASK(m_LabelTool.getLabel("IDS_BKP_326")));
            renameControlHelper.changeNameControl("Verify", _tasks[_tasks.Count - 1]);
            this.taskDisp.Tasks = _tasks;
            foreach (System.Windows.Forms.Control control in this.taskDisp.ProgressBar.Controls)
                renameControlHelper.changeNameControl("AUTOLOCAL_PGB", control);
            // Resets the tasks before the bar is placed at 25, so the first task shows in progress
            // from the start.
            this.taskDisp.resetTasks();
            taskDisp.ProgressBar.BackupTotalSize = 0;
            this.UpdateProgressBar(25);
            if (this.taskDisp.CurrentTask != null)
            {
                this.taskDisp.CurrentTask.State = SftTask.TaskState.Progress;
            }
			// Cancel stays disabled until UpdateProgressBackup reports at least 10 percent.
			btnCancel.Enabled = false;
			_processCanceled = false;

            _lbh = new LocalBackupHandler(m_BRCCHandler);
            _lbh.TaskPriority = TaskPriority.NORMAL;
            // Pops the key so it is consumed here and does not carry on to later screens.
            if (m_ContentHandler.ContainsKey("startPage"))
            {
                string pg = m_ContentHandler.Find("startPage").ToString();
                m_ContentHandler.Pop("startPage");

            }
            this.paneErrorIndexation.Visible = false;
			NavBarContainer nb = new NavBarContainer(m_FlowManager);
			nb.AddElement(new NavBarElement(m_LabelTool.getLabel("IDS_BKP_104"), "BACK004", false));//Back
			nb.AddElement(new NavBarElement(m_LabelTool.getLabel("IDS_BKP_175"), "BACK0011", false));					
			RenderNavBar(nb); 
            // Menu and navigation stay locked while the process runs; BtnFinishClick unlocks them
            // again.
            EnableDisabledMenu(false);
            EnableDisabledNavBar(false);
            m_FlowManager.m_HostForm.IsProcessRunning = true;
            RunningProcessManagement.SaveLastRunningProcess(this._fsbType == FsbType.SCHEDULE ? LogInfo.Component.FSB_BACKUP : LogInfo.Component.FSB_BACKUP);

            // Logging needs the Debug app setting to equal TRUE, ignoring case.
            if (ConfigurationManager.AppSettings["Debug"].ToUpper() == "TRUE")
            {
                UILoger.Log("Start Local Backup");
            }

            //**************  WRITING LOGGING INFORMATION **************

            ImageInfo file_image = ImageManagement.ReadExclusionInSchedulerFile();
            // Exclusion rules read from the scheduler file are applied to the handler and also
            // copied into the log entry.
            _lbh.SetExclusionFromSchedulerFile();
            _log2Save = new LogInfo();
            _log2Save.ExclusionRules = file_image.ExclusionRules;
            _log2Save.Scheduled = _fsbType == FsbType.SCHEDULE;
            _log2Save.ComponentId = this._fsbType == FsbType.SCHEDULE ? LogInfo.Component.FSB_BACKUP : LogInfo.Component.FSB_BACKUP;
            // Marks the run as first time when no repository exists yet.
            _log2Save.IsOOBE = RepoTools.GetCountRepos() == 0;  //First Time

            SchedulerReader sr = new SchedulerReader();
            _log2Save.SchedulerInfo = sr.read();

            UILoger.Log("CALL GetRepoLocation");
            // Starts the asynchronous chain; the rest of the process continues in the callbacks.
            GetRepoLocation();
		}

        /// <summary>
        /// Chek quota on destination disk
        /// </summary>
        /// <param name="isBeforeRepo">If the chek is done before local repository</param>
        public void CheckForQuotas(bool isBeforeRepo)
        {
            QuotasResponseHandler qrh = new QuotasResponseHandler(this, _lbh);
            _qh = new QuotasHandler(m_BRCCHandler);
            // Before the recovery point, a passed quota check leads on to CreateRecoveryPoint.
            // After a scheduled backup it leads to ExitAfterScheduled. In any other case NextFunc
            // keeps the handler's own value.
            if (isBeforeRepo)
            {
                qrh.NextFunc = this.CreateRecoveryPoint;
            }
            else if (_fsbType == FsbType.SCHEDULE)
            {
                qrh.NextFunc = this.ExitAfterScheduled;
            }
            // Keeps AutoDelete only when it was already true and this check runs before the
            // recovery point. For example, true with isBeforeRepo false gives false, and false
            // stays false.
            qrh.AutoDelete = !qrh.AutoDelete ? false : isBeforeRepo;
            _qh.CheckQuotasFunc = qrh.CheckForQuotasAnswer;
            // The answer arrives through CheckForQuotasAnswer on qrh, not as a return value.
            _qh.CheckQuotasForLocalRecoveryPoints(_currentRepoLocation);
        }

        /// <summary>
        /// Creates a recovery point on the mounted repository 
        /// </summary>
        private void CreateRecoveryPoint()
        {
            // The bar moves to 75 before the handler starts; later backup progress reports
            // overwrite this value.
            this.UpdateProgressBar(75);
            _lbh.CreateRecoveryPoint();
        }

        /// <summary>
        /// Exit the application after a smart backup is scheduled
        /// </summary>
        private void ExitAfterScheduled()
        {
            // Calls the host form's exit routine, then ends the message loop.
            this.m_FlowManager.m_HostForm.ExitApp2();
            System.Windows.Forms.Application.Exit();
        }

        /// <summary>
        /// Gats the repository location
        /// </summary>
        private void GetRepoLocation()
        {
            UILoger.Log("Enter GetRepoLocationFirst");
            // Every callback has to be assigned before GetFsbLocation is called, because that call
            // starts the chain that uses them.
            _lbh.GetFsbLocationDoneFunc = this.GetRepoLocationDone;
            _lbh.MoveIsRepoMovableFunc = UpdateUiForMovingRepoChain;
            _lbh.MoveProgressFunc = this.UpdateProgressMove;
            _lbh.MoveEndFunc = this.MoveRepoChainEnd;
            _lbh.MoveErrorFunc = this.MoveError;
            // The backup message depends on the mode: scheduled runs get IDS_BKP_143 and all
            // others IDS_BKP_142.
            _lbh.SystemBackupMsg = m_LabelTool.getLabel(this.GetSystemBackupIds());
            _lbh.OobeMsg = m_LabelTool.getLabel("IDS_BKP_144");
            _lbh.BackupProgressFunc = this.UpdateProgressBackup;
            _lbh.BackupFileReportFunc = this.UpdateBackedUpFile;
            _lbh.BackupSizeReportFunc = this.UpdateBackedUpSize;
            _lbh.BackupFailedFunc = this.BackupFailed;
            _lbh.BackupDoneFunc = this.BackupDone;
            _lbh.GetFsbLocation();
        }

        /// <summary>
        /// GetRepositoryLocation Done Event Handler
        /// </summary>
        private void GetRepoLocationDone(bool isRepoLocationMissing, DrvInfo repoLocationInfo)
        {
            UILoger.Log("Enter GetRepoLocationDoneFirst");
            // Stored in the shared SystemBackup even when it is null, because later checks read
            // the location from there.
            m_ContentHandler.SystemBackup.CurrentRepoLocation = repoLocationInfo;
            UpdateProgressBar(50);
            // Both a found location and a non-null value are needed to go on; otherwise the
            // process ends with an error.
            if (!isRepoLocationMissing && repoLocationInfo != null)
            {
                _currentRepoLocation = repoLocationInfo;
                CheckForQuotas(true);
            }
            else
            {
                DisplayMessage(SftProcessResult.ResultState.Error, m_LabelTool.getLabel("IDS_BKP_279"));
                // Shows the taskbar thumbnail as a full error bar.
                m_FlowManager.m_HostForm.SetTrackBar(Windows7Taskbar.ThumbnailProgressState.Error, 100);
            }
        }

        /// <summary>
        /// Log the result when the process has ended successfully
        /// </summary>
        private void LogEndOkStatus()
        {
            // The file count feeds both the formatted message and NbFilesBackupedUp.
            int nbFilesOfLatestRepo = _lbh.GetNbFilesOfLatestRepo();
            UILoger.Log("lbh.GetNbFilesOfLatestREPO() return " + nbFilesOfLatestRepo);
            _log2Save.Type = LogInfo.LogType.INFO;
            // Builds the message as "<label formatted with the file count>|<OS name>", the same
            // two-part shape used by LogEndErrorStatus.
            _log2Save.Message = String.Format("{0}|{1}", String.Format(m_LabelTool.getLabel("IDS_BKP_230"), nbFilesOfLatestRepo), EnvironmentHelper.GetOSName());
            _log2Save.ResultMessage = taskDisp.ProcessResult.ResultMessage;
            _log2Save.NbFilesBackupedUp = nbFilesOfLatestRepo;

            //use default repo if repo was moved
            //else use the value stored in Settings Manager by Backup Process
            if (String.IsNullOrEmpty(m_ContentHandler.SystemBackup.NewRepoLocation))
            {
                _log2Save.Location = m_ContentHandler.SystemBackup.CurrentRepoLocation;
            }
            else
            {
                _log2Save.Location = new STUICore.DrvInfo(m_ContentHandler.SystemBackup.NewRepoLocation, null, null, null, null);
            }
            ActivityLogHandler.addLog(_log2Save);
        }

        /// <summary>
        /// Write the result when the process has ended with error(s)
        /// </summary>
        private void LogEndErrorStatus()
        {
            _log2Save.Type = LogInfo.LogType.ERROR;
            // Error entries do not set a file count or a location; only the type, the message and
            // the result text change.
            _log2Save.Message = String.Format("{0}|{1}", m_LabelTool.getCommonLabel("IDS_DS_084"), EnvironmentHelper.GetOSName());
            _log2Save.ResultMessage = taskDisp.ProcessResult.ResultMessage;            
            ActivityLogHandler.addLog(_log2Save);
        }

        /// <summary>
        /// Update the presentation layer in relation with the new repo location
        /// </summary>
        /// <param name="isRepoMovable">true if a new location has to be created</param>
        public void UpdateUiForMovingRepoChain(bool isRepoMovable)
        {
            // Tasks are added only while the list holds just the initial task, so repeated calls
            // do not add them again.
            if (taskDisp.Tasks.Count == 1)
            {
                if (isRepoMovable)
                {
                    // The optional move task is inserted before the second task when the
                    // repository can move.
                    taskDisp.insertTask(SftTasksDisplayer.MAKE_TASK(m_LabelTool.getLabel("IDS_BKP_351")));
                }
                taskDisp.insertTask(SftTasksDisplayer.MAKE_TASK(m_LabelTool.getLabel("IDS_BKP_321")));
                // Names the last control of the task displayer, which is the control for the task
                // just inserted.
                renameControlHelper.changeNameControl("Updateformoving", taskDisp.Controls[taskDisp.Controls.Count - 1]);
                // Ends the verify task and starts the next one, which also resets the bar to 0.
                ValidateTaskAndGoNext();
            }
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            btnCancel.Enabled = false;
            // Passing 0 shows as 1 percent and keeps Cancel disabled, because 1 is below 10;
            // nothing happens if the run was canceled.
            UpdateProgressBackup(0);
        }

        /// <summary>
        /// Move the ProgressBar depending of the FSB process percent progression
        /// </summary>
        /// <param name="percent">FSB process percent progression</param>
        private void UpdateProgressMove(int percent)
        {
            // The first move progress report clears the wait cursor set by
            // UpdateUiForMovingRepoChain.
            this.Cursor = System.Windows.Forms.Cursors.Default;
            UpdateProgressBar(percent);
        }

        /// <summary>
        /// Events processing when the movement of repo chain is terminated
        /// </summary>
        private void MoveRepoChainEnd()
        {
            // The move task ends here, and the next task begins before the backup reports
            // progress.
            ValidateTaskAndGoNext();
            // Built from the new path first, then replaced by the current location when no new
            // path was recorded.
            DrvInfo cdi = new STUICore.DrvInfo(m_ContentHandler.SystemBackup.NewRepoLocation, null, null, null, null);
            if (String.IsNullOrEmpty(m_ContentHandler.SystemBackup.NewRepoLocation))
            {
                //use default repo if repo was moved
                //else use the value stored in Settings Manager by Backup Process
                cdi = m_ContentHandler.SystemBackup.CurrentRepoLocation;
            }
            // A separate repository log entry with an empty message; it is independent of
            // _log2Save.
            LogInfo log = new LogInfo()
            {
                ComponentId = LogInfo.Component.CMPT_FSBR,
                Type = LogInfo.LogType.INFO,
                Message = "",
                Location = cdi
            };
            ActivityLogHandler.addLog(log);
        }

        /// <summary>
        /// Events processing when an error is raised during movement of repo chain
        /// </summary>
        /// <param name="moveRepoChainErrorType">Type of error occured</param>
        private void MoveError(LocalBackupHandler.MoveRepoChainErrorType moveRepoChainErrorType)
        {
            m_FlowManager.m_HostForm.SetTrackBar(Windows7Taskbar.ThumbnailProgressState.Error, 100);
            // Default label, used for any error type the switch does not list.
            string labelString = "IDS_BKP_222";
            switch (moveRepoChainErrorType)
            {
                case LocalBackupHandler.MoveRepoChainErrorType.MoveRepoChainErrorNoSpaceOnDestination:
                    // A full destination uses IDS_BKP_221, or IDS_BKP_336 when no repository
                    // exists yet. A quota follow-up comes before the error message.
                    labelString = "IDS_BKP_221";
                    if(RepoTools.GetCountRepos() == 0)
                    {                        
                        labelString = "IDS_BKP_336";
                    }
                    CheckQuotaOnNotEnoughSpaceError();
                    break;
                case LocalBackupHandler.MoveRepoChainErrorType.MoveRepoChainErrorFilesMissingOnSource:
                    labelString = "IDS_BKP_222";
                    break;
                case LocalBackupHandler.MoveRepoChainErrorType.DISK_DISAPPEARED:
                    labelString = "IDS_BKP_335";
                    break;
            }
            // Every move error ends the process through DisplayMessage.
            DisplayMessage(SftProcessResult.ResultState.Error, m_LabelTool.getLabel(labelString));
        }

        /// <summary>
        /// Events processing when an error is raised during execution of FSB
        /// </summary>
        /// <param name="backupErrorType">Type of error occured</param>
        private void BackupFailed(LocalBackupHandler.BackupErrorType backupErrorType)
        {
            UILoger.Log(String.Format("BackupFailed: {0}", backupErrorType));
            m_FlowManager.m_HostForm.SetTrackBar(Windows7Taskbar.ThumbnailProgressState.Error, 100);
            // Left unassigned on purpose; each case that reads it assigns it first.
            string labelString;
            switch (backupErrorType)
            {
                case LocalBackupHandler.BackupErrorType.NOT_ENOUGH_SPACE:
                    labelString = "IDS_BKP_221";
                    if (RepoTools.GetCountRepos() == 0)
                    {
                        labelString = "IDS_BKP_336";
                    }
                    DisplayMessage(SftProcessResult.ResultState.Error, m_LabelTool.getLabel(labelString));
                    CheckQuotaOnNotEnoughSpaceError();
                    break;
                case LocalBackupHandler.BackupErrorType.BACKUPCORE_DID_NOT_START:
                    DisplayMessage(SftProcessResult.ResultState.Error, m_LabelTool.getLabel("IDS_BKP_222"));
                    break;
                case LocalBackupHandler.BackupErrorType.HASH_INDEX_FILE_MISSING:
                    DisplayMessage(SftProcessResult.ResultState.Error, m_LabelTool.getLabel("IDS_BKP_350"));
                    break;
                case LocalBackupHandler.BackupErrorType.DISK_DISAPPEARED:
                    DisplayMessage(SftProcessResult.ResultState.Error, m_LabelTool.getLabel("IDS_BKP_135"));
                    break;
                // An indexation error does not end the process. The pane is shown and the event
                // log written only the first time, because the Visible check blocks repeats.
                case LocalBackupHandler.BackupErrorType.INDEXATION_ERROR:                    
                    if (!paneErrorIndexation.Visible)
                    {
                        paneErrorIndexation.Visible = true;
                        EventLogWriter.WriteEventLog(lblError.Text);
                    }
                    break;
            }
        }

        /// <summary>
        /// Check the quota on the destination disk in case of an error telling that not enough space is left
        /// </summary>
        private void CheckQuotaOnNotEnoughSpaceError()
        {
            // A removable destination gets the USB quota popup. On other drives, only scheduled
            // runs check again, with isBeforeRepo false, so a passed check leads to
            // ExitAfterScheduled.
            if (m_ContentHandler.SystemBackup.CurrentRepoLocation.Type == DriveTypeEnum.DRIVE_REMOVABLE)
            {
                QuotasResponseHandler qrh = new QuotasResponseHandler(this, _lbh);
                qrh.displayQuotaPopupUsb();
            }
            else
            {
                if (_fsbType == FsbType.SCHEDULE)
                {
                    CheckForQuotas(false);
                }
            }
        }

        /// <summary>
        /// Events processing when the execution of the FSB process is terminated
        /// </summary>
        public void BackupDone()
        {
            // Exactly one repository means this was the first backup, so the first-time flag in
            // the scheduler file is cleared.
            if (RepoTools.GetCountRepos() == 1)
            {
                SchedulerWriter sw = new SchedulerWriter();
                sw.updateOOBE("0");
            }
            UpdateProgressBar(100);
            // Success writes the log, updates the dashboard and ends the process before the quota
            // follow-up below.
            DisplayMessage(SftProcessResult.ResultState.Success, m_LabelTool.getLabel("IDS_BKP_129"));
            Helper.CleanLastRepoLocationDrive();
            // Only hard disk destinations get a quota check after success; for scheduled runs this
            // can lead to exiting the application.
            if (m_ContentHandler.SystemBackup.CurrentRepoLocation.Type == DriveTypeEnum.DRIVE_HARDDISK)
            {
                CheckForQuotas(false);
            }
        }

        /// <summary>
        /// Update the Progress Bar depending of the FSB process percent progression
        /// </summary>
        /// <param name="percent">FSB process percent progression</param>
		private void UpdateProgressBackup(int percent)
		{
			// Reports that arrive after a confirmed cancel are ignored, so they can neither enable
			// Cancel again nor move the bar.
			if (this._processCanceled)
			{
				return;
			}
			// 0 is raised to 1 so the bar never looks empty once the backup has started.
			if (percent == 0)
			{
                percent = 1;
			}
			// Cancel is enabled from 10 percent onward: 5 leaves it disabled, 10 enables it.
			btnCancel.Enabled = percent >= 10;
			UpdateProgressBar(percent);
			this.Cursor = System.Windows.Forms.Cursors.Default;
		}

        /// <summary>
        /// Update the Progress Bar value
        /// </summary>
        /// <param name="percent">FSB process percent progression</param>
        private void UpdateProgressBar(int percent)
        {
            // Keeps the on-screen bar and the taskbar thumbnail on the same value.
            taskDisp.ProgressBar.Value = percent;
            m_FlowManager.m_HostForm.SetTrackBar(Windows7Taskbar.ThumbnailProgressState.Normal, percent);
        }

        /// <summary>
        /// Update the presentation layer when the current step is terminated
        /// </summary>
        private void ValidateTaskAndGoNext()
        {
            // Ends the current task and starts the next one if there is one; the bar restarts at 0
            // for the new step.
            if (taskDisp.CurrentTask != null)
            {
                taskDisp.CurrentTask.State = SftTask.TaskState.End;
            }
            SftTask nextTask = taskDisp.NextTask();
            if (nextTask != null)
            {
                nextTask.State = SftTask.TaskState.Progress;
            }
            UpdateProgressBar(0);
        }

        /// <summary>
        /// Update the presentation result panel
        /// </summary>
        /// <param name="state">Result of the process</param>
        /// <param name="message">Information message</param>
		private void DisplayMessage(SftProcessResult.ResultState state, string message)
		{
			// Every terminal path runs through here, so the log entry is written and EndProcess
			// runs once the result is shown.
			this.Cursor = System.Windows.Forms.Cursors.Default;
			taskDisp.ProcessResult.Result = state;
			taskDisp.ProcessResult.ResultMessage = message;
			if (state == SftProcessResult.ResultState.Success)
			{
				LogEndOkStatus();
				// Only success updates the dashboard, recording the current time and the backup
				// mode.
				DashBoardInfo info = DashBoardInfoHandler.GetDashBoardInfo();
				info.Fsb = DateTime.Now;
                info.FsbType = _fsbType;
				DashBoardInfoHandler.SaveDashBoardInfo(info);
				if (this.taskDisp.CurrentTask != null)
				{
					this.taskDisp.CurrentTask.State = SftTask.TaskState.End;
				}
			}
			else
			{
				LogEndErrorStatus();                
				if (this.taskDisp.CurrentTask != null)
				{
					this.taskDisp.CurrentTask.State = SftTask.TaskState.Error;
                }                
			}
			EndProcess();
		}

        /// <summary>
        /// Update the presentation layer when the process is terminated
        /// </summary>
		private void EndProcess()
		{
			// Marks the last running process as finished and ends the running state that InitForm
			// started.
			RunningProcessManagement.SetFlagOk();
			btnCancel.Visible = false;
			btnFinish.Visible = true;
            m_FlowManager.m_HostForm.IsProcessRunning = false;
		}

        /// <summary>
        /// Cancel the process
        /// </summary>
        private void BtnCancelClick(object sender, EventArgs e)
        {
            // Nothing happens unless the user answers Yes in the confirmation box.
            if (System.Windows.Forms.MessageBox.Show(
                m_LabelTool.getLabel("IDS_BKP_139"),
                m_LabelTool.getLabel("IDS_BKP_141"),
                System.Windows.Forms.MessageBoxButtons.YesNo,
                System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                Cursor = System.Windows.Forms.Cursors.WaitCursor;
                // The flag is set before CancelBackup so that late progress reports are ignored.
                // The end of the process still depends on the handler's callbacks.
                _processCanceled = true;
                btnCancel.Enabled = false;
                _lbh.CancelBackup();
            }
        }

        /// <summary>
        /// Events processing when the Auto locall screen is loaded
        /// </summary>
        void AutolocalLoad(object sender, EventArgs e)
        {
            ChangeLabel();
        }

        /// <summary>
        /// Events processing when the btnFinish is clicked
        /// </summary>
		void BtnFinishClick(object sender, EventArgs e)
		{
            // Clears the taskbar progress, unlocks the menu and navigation bar, and restarts the
            // flow.
            m_FlowManager.m_HostForm.SetTrackBar(Windows7Taskbar.ThumbnailProgressState.NoProgress, 0);
            EnableDisabledMenu(true);
            EnableDisabledNavBar(true);
            m_FlowManager.ResetFlow();
		}

        /// <summary>
        /// Returns IDS depending of the status of the FSB
        /// </summary>
        /// <returns></returns>
        private string GetSystemBackupIds()
        {
            return this._fsbType == FsbType.SCHEDULE ? "IDS_BKP_143" : "IDS_BKP_142";
        }

        /// <summary>
        /// Changes the labels of the screen
        /// </summary>
        private void ChangeLabel()
        {
            lblTitle.Text = m_LabelTool.getLabel("IDS_BKP_104");//Back
            lblTitle.Text = m_LabelTool.getLabel("IDS_BKP_175");
            lblError.Text = m_LabelTool.getLabel("IDS_BKP_176");
            btnCancel.Text = m_LabelTool.getCommonLabel("IDS_DS_029");//Cancel
            btnFinish.Text = m_LabelTool.getCommonLabel("IDS_DS_036");//Finish
            _defaultTaskBarProgressDescription = m_LabelTool.getLabel("IDS_BKP_301");
            // Has to run after the default description is set on the line above, so the bar shows
            // that text with no file name.
            UpdateBackedUpFile(String.Empty);
            taskDisp.ProgressBar.CompletionPattern = m_LabelTool.getCommonLabel("IDS_DS_082");
        }

        /// <summary>
        /// Update the presentation layer when the backed up files change
        /// </summary>
        /// <param name="backedUpFile"></param>
        private void UpdateBackedUpFile(string backedUpFile)
        {
            // The description reads as the default text, a blank line, then the current file. For
            // example "<default>\r\n\r\nC:\a.txt".
            taskDisp.ProgressBar.Description = String.Format("{0}\r\n\r\n{1}", _defaultTaskBarProgressDescription, backedUpFile);
            
        }

        /// <summary>
        /// Update the presentation layer when the backed up size report change
        /// </summary>
        /// <param name="backedUpSize">The backed up size</param>
        private void UpdateBackedUpSize(long backedUpSize)
        {
            // Only the bar's total size changes; percent progress comes through
            // UpdateProgressBackup.
            taskDisp.ProgressBar.BackupTotalSize = backedUpSize;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed</param>
        protected override void Dispose(bool disposing)
        {
            // Frees the components container only during an explicit dispose; the base class still
            // runs in both cases.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls of the screen
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AUTOLOCAL));
            this.paneTitle = new System.Windows.Forms.FlowLayoutPanel();
            this.lblTitle = new sftLabel();
            this.paneErrorIndexation = new System.Windows.Forms.FlowLayoutPanel();
            this.picError = new System.Windows.Forms.PictureBox();
            this.lblError = new sftLabel();
            this.paneBtn = new sftButtonBar();
            this.btnCancel = new sftButton();
            this.btnFinish = new sftButton();
            this.taskDisp = new SftTasksDisplayer();
            this.tlpGeneral = new System.Windows.Forms.TableLayoutPanel();
            this.paneBody = new System.Windows.Forms.Panel();
            this.paneTitle.SuspendLayout();
            this.paneErrorIndexation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picError)).BeginInit();
            this.paneBtn.SuspendLayout();
            this.tlpGeneral.SuspendLayout();
            this.paneBody.SuspendLayout();
            this.SuspendLayout();
            // 
            // paneTitle
            // 
            this.paneTitle.Controls.Add(this.lblTitle);
            this.paneTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paneTitle.Location = new System.Drawing.Point(4, 4);
            this.paneTitle.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.paneTitle.Name = "paneTitle";
            this.paneTitle.Size = new System.Drawing.Size(743, 54);
            this.paneTitle.TabIndex = 20;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(105, 143, 180);
            this.lblTitle.Location = new System.Drawing.Point(4, 0);
            this.lblTitle.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(275, 25);
            this.lblTitle.StyleName = "HeaderLabel";
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "My Recovery Point creation";
            // 
            // paneErrorIndexation
            // 
            this.paneErrorIndexation.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.paneErrorIndexation.Controls.Add(this.picError);
            this.paneErrorIndexation.Controls.Add(this.lblError);
            this.paneErrorIndexation.Location = new System.Drawing.Point(131, 35);
            this.paneErrorIndexation.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.paneErrorIndexation.MinimumSize = new System.Drawing.Size(344, 0);
            this.paneErrorIndexation.Name = "paneErrorIndexation";
            this.paneErrorIndexation.Size = new System.Drawing.Size(599, 90);
            this.paneErrorIndexation.TabIndex = 27;
            this.paneErrorIndexation.Visible = false;
            // 
            // picError
            // 
            this.picError.Image = (System.Drawing.Image)resources.GetObject("picError.Image");
            this.picError.Location = new System.Drawing.Point(4, 4);
            this.picError.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.picError.Name = "picError";
            this.picError.Size = new System.Drawing.Size(55, 55);
            this.picError.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picError.TabIndex = 1;
            this.picError.TabStop = false;
            // 
            // lblError
            // 
            this.lblError.AutoSize = true;
            this.lblError.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblError.Location = new System.Drawing.Point(67, 12);
            this.lblError.Margin = new System.Windows.Forms.Padding(4, 12, 4, 0);
            this.lblError.Name = "lblError";
            this.lblError.Size = new System.Drawing.Size(272, 20);
            this.lblError.TabIndex = 0;
            this.lblError.Text = "An error occurred during indexation";
            // 
            // paneBtn
            // 
            this.paneBtn.BackColor = System.Drawing.Color.Gainsboro;
            this.paneBtn.BackgroundImage = (System.Drawing.Image)resources.GetObject("paneBtn.BackgroundImage");
            this.paneBtn.Controls.Add(this.btnCancel);
            this.paneBtn.Controls.Add(this.btnFinish);
            this.paneBtn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paneBtn.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.paneBtn.Location = new System.Drawing.Point(0, 658);
            this.paneBtn.Margin = new System.Windows.Forms.Padding(0);
            this.paneBtn.Name = "paneBtn";
            this.paneBtn.Padding = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.paneBtn.Size = new System.Drawing.Size(751, 47);
            this.paneBtn.TabIndex = 0;
            // 
            // btnCancel
            // 
            this.btnCancel.AutoSize = true;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnCancel.HelpID = null;
            this.btnCancel.Location = new System.Drawing.Point(633, 10);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 32);
            this.btnCancel.StyleName = "sftButtonBar";
            this.btnCancel.TabIndex = 1;
            this.btnCancel.TabStop = false;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.WordWrap = false;
            this.btnCancel.Click += new System.EventHandler(this.BtnCancelClick);
            // 
            // btnFinish
            // 
            this.btnFinish.AutoSize = true;
            this.btnFinish.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnFinish.HelpID = null;
            this.btnFinish.Location = new System.Drawing.Point(525, 10);
            this.btnFinish.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Size = new System.Drawing.Size(100, 32);
            this.btnFinish.StyleName = "sftButtonBar";
            this.btnFinish.TabIndex = 0;
            this.btnFinish.TabStop = false;
            this.btnFinish.Text = "Finish";
            this.btnFinish.UseVisualStyleBackColor = true;
            this.btnFinish.WordWrap = false;
            this.btnFinish.Click += new System.EventHandler(this.BtnFinishClick);
            // 
            // taskDisp
            // 
            this.taskDisp.CurrentTask = null;
            this.taskDisp.CurrentTaskIndex = 0;
            this.taskDisp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskDisp.Location = new System.Drawing.Point(0, 0);
            this.taskDisp.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.taskDisp.Message = "";
            this.taskDisp.Name = "taskDisp";
            this.taskDisp.Size = new System.Drawing.Size(745, 580);
            this.taskDisp.TabIndex = 28;
            this.taskDisp.Tasks = null;
            // 
            // tlpGeneral
            // 
            this.tlpGeneral.ColumnCount = 1;
            this.tlpGeneral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpGeneral.Controls.Add(this.paneTitle, 0, 0);
            this.tlpGeneral.Controls.Add(this.paneBody, 0, 1);
            this.tlpGeneral.Controls.Add(this.paneBtn, 0, 2);
            this.tlpGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpGeneral.Location = new System.Drawing.Point(0, 0);
            this.tlpGeneral.Name = "tlpGeneral";
            this.tlpGeneral.RowCount = 3;
            this.tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 62F));
            this.tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            this.tlpGeneral.Size = new System.Drawing.Size(751, 705);
            this.tlpGeneral.TabIndex = 29;
            // 
            // paneBody
            // 
            this.paneBody.Controls.Add(this.paneErrorIndexation);
            this.paneBody.Controls.Add(this.taskDisp);
            this.paneBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paneBody.Location = new System.Drawing.Point(3, 65);
            this.paneBody.Name = "paneBody";
            this.paneBody.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.paneBody.Size = new System.Drawing.Size(745, 590);
            this.paneBody.TabIndex = 30;
            // 
            // AUTOLOCAL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = false;
            this.Controls.Add(this.tlpGeneral);
            this.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Name = "AUTOLOCAL";
            this.Load += new System.EventHandler(this.AutolocalLoad);
            this.Controls.SetChildIndex(this.tlpGeneral, 0);
            this.paneTitle.ResumeLayout(false);
            this.paneTitle.PerformLayout();
            this.paneErrorIndexation.ResumeLayout(false);
            this.paneErrorIndexation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picError)).EndInit();
            this.paneBtn.ResumeLayout(false);
            this.paneBtn.PerformLayout();
            this.tlpGeneral.ResumeLayout(false);
            this.paneBody.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
	}
}
