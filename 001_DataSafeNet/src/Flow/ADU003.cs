/*
 * Drives the creation of a bootable USB medium and shows its progress. InitForm loads the labels,
 * builds a two-task list (init, then process) in the task displayer and starts the handler. The
 * handler's callbacks move the progress bar in fixed quarters during disk preparation, switch to
 * the second task when copying starts, and then report copy progress. Success, error and cancel
 * each end in DisplayMessage and EndProcess, which swap Cancel for Finish. _copyDone decides where
 * Finish navigates.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Win32;
using ValtaDor;
using DataSafeResources;
using STUICore;
using DataSafe.Net.BusinessClasses.Misc;



namespace DataSafe.Net.Flow
{
	[System.ComponentModel.ToolboxItem(false)]
	public partial class ADU003 : DynamicForm
	{
		#region ATTRIBUTES
		/// <summary>
		/// Created anew on each launch in LaunchAppDrivUsbProcess, before any branch, so Cancel can
		/// always reach it once InitForm has run.
		/// </summary>
		private STUICore.GRCHandler grcHandler;
		private STUICore.CreateWimHandler cwHandler;
		/// <summary>
		/// Filled by ChangeLabel and used as the captions of the two tasks.
		/// </summary>
		private string processMessage;
		private string initMessage;
		/// <summary>
		/// Set only in CopyFilesDone and read by btnFinish_Click to pick the next page.
		/// </summary>
		private bool _copyDone;
		#endregion

		#region CONSTRUCTOR

		public ADU003()
			:base()
		{
			InitializeComponent();
		}
		#endregion

		#region DynamicForm OVERRIDED FUNCTIONS

		public override void InitForm()
		{
			pic.Image = Resources.GetImage(ResourceIDs.img_infoWizard);
			// Must run before the tasks are built, because it fills initMessage and
			// processMessage; otherwise the tasks get null captions.
			ChangeLabel();

			NavBarContainer nav = new NavBarContainer(m_FlowManager);

			nav.AddElement(new NavBarElement(m_LabelTool.getLabel("IDS_RMC_117"), "ADU003", false));

			RenderNavBar(nav);
			// Shown while the process runs; EndProcess hides it again.
			paneWarningUSB.Visible = true;
			// Reset on every entry so that Finish does not take the success route left over from
			// an earlier run.
			_copyDone = false;
			List<SftTask> tasks = new List<SftTask>();
			tasks.Add(SftTasksDisplayer.MAKE_TASK(initMessage));
			// tasks[tasks.Count - 1] is the task just added, so each rename applies to the newest
			// task.
			renameControlHelper.changeNameControl("Init", tasks[tasks.Count - 1]);
			tasks.Add(SftTasksDisplayer.MAKE_TASK(processMessage));
			renameControlHelper.changeNameControl("Process", tasks[tasks.Count - 1]);
			taskDisp.Tasks = tasks;
			//to set the new name only for the progress bar in this form
			foreach (Control ctr in taskDisp.ProgressBar.Controls)
			{
				renameControlHelper.changeNameControl("ADU003_PGB", ctr);
			}
			// Called after Tasks is assigned so that the reset works on the new two-task list.
			taskDisp.resetTasks();
			
			taskDisp.ProgressBar.Description = m_LabelTool.getLabel("IDS_RMC_061");
			taskDisp.ProgressBar.CompletionPattern = m_LabelTool.getCommonLabel("IDS_DS_082"); //"{0}% Processed";

			// Started last, once the displayer and progress bar are fully set up, because the
			// callbacks write to them.
			LaunchAppDrivUsbProcess();
		}
		public void ChangeLabel()
		{
			m_LabelTool.loadFile("RMC.lgg");
			lblTitle.Text = m_LabelTool.getLabel("IDS_RMC_097");
			lblWarning.Text = m_LabelTool.getLabel("IDS_RMC_099");
			btnCancel.Text = m_LabelTool.getCommonLabel("IDS_DS_029");
			btnFinish.Text = m_LabelTool.getCommonLabel("IDS_DS_036");
			initMessage = m_LabelTool.getLabel("IDS_RMC_030");
			processMessage = m_LabelTool.getLabel("IDS_RMC_011");

		}
		#endregion

		#region THINGS TO DO
		/// <summary>
		/// Launch process to create the RMC on USB device
		/// </summary>
		private void LaunchAppDrivUsbProcess()
		{
			//Initialize flags
			m_FlowManager.m_HostForm.IsProcessRunning = true;
			// Menu and nav bar are turned back on by ErrorProcess and ProcessCanceled.
			EnableDisabledMenu(false);
			EnableDisabledNavBar(false);
			btnFinish.Visible = false;
			btnCancel.Visible = true;
			btnCancel.Enabled = true;
			// At this point the current task is the first, init, task.
			if (taskDisp.CurrentTask != null)
				taskDisp.CurrentTask.State = SftTask.TaskState.Progress;

			//Launch create WinPE process
			grcHandler = new STUICore.GRCHandler(m_BRCCHandler);
			// All callbacks are attached before CreateBootableUSBAppDriv starts the work, so the
			// form receives every stage.
			grcHandler.WipeDiskDoneFunc = new STUICore.GRCHandler.WipeDiskDoneFunction(WipeDiskDoneFunc);
			grcHandler.CreatePartitionDoneFunc = new STUICore.GRCHandler.CreatePartitionDoneFunction(CreatePartitionDoneFunc);
			grcHandler.FormatPartitionDoneFunc = new STUICore.GRCHandler.FormatPartitionDoneFunction(FormatPartitionDoneFunc);
			grcHandler.WriteMBRDoneFunc = new STUICore.GRCHandler.WriteMBRDoneFunction(WriteMBRDoneFunc);
			grcHandler.CopyFilesStartFunc = new STUICore.GRCHandler.CopyFilesStartFunction(CopyFilesStartFunc);
			grcHandler.CopyFilesProgressFunc = new STUICore.GRCHandler.CopyFilesProgressFunction(CopyFilesProgress);
			grcHandler.CopyFilesDoneFunc = new STUICore.GRCHandler.CopyFilesDoneFunction(CopyFilesDone);
			grcHandler.CopyFilesErrorFunc = new STUICore.GRCHandler.CopyFilesErrorFunction(ErrorProcess);
			grcHandler.ProcessCanceledFunc = new STUICore.GRCHandler.ProcessCanceledFunction(ProcessCanceled);


			// TryParse leaves this at 0 when the stored value is not a number, for example "abc"
			// gives disk 0.
			int usbDiskNumber = 0;
			if (m_ContentHandler.ContainsKey("ADU_SELECTED_DEVICE_PATH"))
			{
				// The running process is recorded only when a device was actually selected.
				RunningProcessManagement.SaveLastRunningProcess(LogInfo.Component.MANUAL_BURN);

				int.TryParse(m_ContentHandler.Find("ADU_SELECTED_DEVICE_PATH").ToString(), out usbDiskNumber);
				STUICore.UILoger.Log("ADU_SELECTED_DEVICE_PATH " + usbDiskNumber);
                string sUSBDriveLetter = PathHelper.GetRecoveryPartitionLetterPath();
                grcHandler.CreateBootableUSBAppDriv(usbDiskNumber, sUSBDriveLetter);
			}
			else
			{
				// With no selected device the flow is cancelled and the handler is never started.
				m_FlowManager.GotoCancel();
			}
		}
		#endregion

		#region PROCESS HANDLER FUNCTIONS

		/// <summary>
		/// Event Handler for error process
		/// </summary>
		private void ErrorProcess(STUICore.GRCHandler.ErrorCode errorCode)
		{
			// Both the error path and CopyFilesDone call Unregister before showing the result.
			grcHandler.Unregister();
			// This default stays for any code not matched below, including the file and access
			// group, which breaks without changing it.
			string message = m_LabelTool.getLabel("IDS_RMC_107");
			switch (errorCode)
			{
				case STUICore.GRCHandler.ErrorCode.USB_WRITEMBR_ERROR:
				case STUICore.GRCHandler.ErrorCode.USB_WRITEMBR_CANCEL_ERROR:
				case STUICore.GRCHandler.ErrorCode.USB_FORMATPT_ERROR:
				case STUICore.GRCHandler.ErrorCode.USB_FORMATPT_CANCEL_ERROR:
				case STUICore.GRCHandler.ErrorCode.USB_CREATEPT_ERROR:
				case STUICore.GRCHandler.ErrorCode.USB_CREATEPT_CANCEL_ERROR:
				case STUICore.GRCHandler.ErrorCode.USB_WIPEDISK_ERROR:
				case STUICore.GRCHandler.ErrorCode.USB_WIPEDISK_CANCEL_ERROR:
				case STUICore.GRCHandler.ErrorCode.LOCALINSTALL_ERROR:
				case STUICore.GRCHandler.ErrorCode.LOCALINSTALL_CANCEL_ERROR:
				case STUICore.GRCHandler.ErrorCode.USB_COPYFILE_ERROR:
				case STUICore.GRCHandler.ErrorCode.USB_COPYFILE_CANCEL_ERROR:
					message = m_LabelTool.getLabel("IDS_RMC_107");
					break;
				case STUICore.GRCHandler.ErrorCode.DATAPART_NOT_FOUND:
					// Both missing-partition codes build the same two-line message.
					message = m_LabelTool.getLabel("IDS_RMC_147") + "\r\n" + m_LabelTool.getLabel("IDS_RMC_148");
					break;
				case STUICore.GRCHandler.ErrorCode.BACKUPPART_NOT_FOUND:
					message = m_LabelTool.getLabel("IDS_RMC_147") + "\r\n" + m_LabelTool.getLabel("IDS_RMC_148");
					break;
		
				case STUICore.GRCHandler.ErrorCode.OUT_OF_MEMORY:
				case STUICore.GRCHandler.ErrorCode.PATH_NOT_FOUND:
				case STUICore.GRCHandler.ErrorCode.ACCESS_DENIED:
				case STUICore.GRCHandler.ErrorCode.SHARING_VIOLATION:
				case STUICore.GRCHandler.ErrorCode.OBJECT_ID_NOT_FOUND:
				case STUICore.GRCHandler.ErrorCode.FILE_NOT_FOUND:
				case STUICore.GRCHandler.ErrorCode.FILE_NOT_IN_GRC:
					break;
			}

			// The result is shown first; EndProcess then swaps the buttons.
			DisplayMessage(SftProcessResult.ResultState.Error, message); 
			EndProcess();
			EnableDisabledMenu(true);
			EnableDisabledNavBar(true);
		}

        private void DisplayMessage(SftProcessResult.ResultState state, string message)
        {
            // One timestamp is shared by the log, the dashboard, the archive count and the info
            // file so that they agree.
            DateTime doNow = DateTime.Now;
            taskDisp.ProcessResult.Result = state;
            taskDisp.ProcessResult.ResultMessage = message;
            if (state == SftProcessResult.ResultState.Success)
            {
                LogEndOkStatus(doNow);
                DashBoardInfoHandler.SaveDashBoardInfo(DashBoardType.TypeAppDrivUsb, doNow);
                /* Increment Adr archive count, only when the archiving happen */
                AdrArchiveCountManagement.IncrementAdrArchivingCount(doNow);

                /* ----- Save ADR App drive information ----- */
                string drivewithletter = PathHelper.GetRecoveryPartitionLetterPath();
                // The info file lives on the same drive path used to start the USB creation.
                string rmcSetInfoPath = drivewithletter + RMCSetInfoHandler.RMC_MADE_FLAG_FILE;
                RMCSetInfo rmcInformation = RMCSetInfoHandler.getAppDriveInfo(rmcSetInfoPath);
                rmcInformation.LastSet = doNow;
                // The stored counter is read, incremented and written back, so a value of 3
                // becomes 4.
                rmcInformation.SetNumber = rmcInformation.SetNumber + 1;
                RMCSetInfoHandler.SaveAppDriveInfo(rmcSetInfoPath, rmcInformation);

                if (taskDisp.CurrentTask != null)
                    taskDisp.CurrentTask.State = SftTask.TaskState.End;
            }
            else
            {
                // The error log copies ProcessResult.ResultMessage, so it must run after that
                // message is set above.
                LogEndErrorStatus(doNow);

                if (taskDisp.CurrentTask != null)
                    taskDisp.CurrentTask.State = SftTask.TaskState.Error;
            }
            this.Cursor = Cursors.Default;
        }
		private void EndProcess()
		{
			// Shared by the success, error and cancel paths as the common end of a run.
			RunningProcessManagement.SetFlagOk();
			btnCancel.Visible = false;
			btnFinish.Visible = true;
			m_FlowManager.m_HostForm.IsProcessRunning = false;
			paneWarningUSB.Visible = false;
		}

        private void LogEndOkStatus(DateTime dt)
        {
            LogInfo log = new LogInfo();
            log.ComponentId = LogInfo.Component.MANUAL_BURN;
            log.RmcLocation = LogInfo.RMCLocation.USB;
            log.Type = LogInfo.LogType.INFO;
            log.Message = m_LabelTool.getLabel("IDS_RMC_100");
            log.ResultMessage = m_LabelTool.getLabel("IDS_RMC_100");
            log.DateTime = dt;
            ActivityLogHandler.addLog(log);
        }

        private void LogEndErrorStatus(DateTime dt)
        {
            LogInfo log = new LogInfo();
            log.ComponentId = LogInfo.Component.MANUAL_BURN;
            log.RmcLocation = LogInfo.RMCLocation.USB;
            log.Type = LogInfo.LogType.ERROR;
            log.Message = m_LabelTool.getCommonLabel("IDS_DS_084") ;
            log.ResultMessage = taskDisp.ProcessResult.ResultMessage ;
            log.DateTime = dt;
            ActivityLogHandler.addLog(log);
        }
		#endregion

		#region CALLBACK FROM PROCESS

		private void WipeDiskDoneFunc()
		{
			// The four disk-preparation callbacks set the first task's bar to fixed steps of 25,
			// 50, 75 and 100; CopyFilesStartFunc then resets it to 0.
			this.taskDisp.ProgressBar.Value = 25;
		}
		private void CreatePartitionDoneFunc()
		{
			this.taskDisp.ProgressBar.Value = 50;
		}

		private void FormatPartitionDoneFunc()
		{
			this.taskDisp.ProgressBar.Value = 75;
		}

		private void WriteMBRDoneFunc()
		{
			this.taskDisp.ProgressBar.Value = 100;
		}

		private void CopyFilesStartFunc()
		{
			// Going to next step
			if (taskDisp.CurrentTask != null)
				taskDisp.CurrentTask.State = SftTask.TaskState.End;
			// Moves to the process task; the null check covers the case where no task follows.
			SftTask task = taskDisp.NextTask();
			if (task != null)
				task.State = SftTask.TaskState.Progress;
			// Restarts the bar at 0 for the copy phase.
			CopyFilesProgress(0);
		}

		private void CopyFilesProgress(int value)
		{
			// The value is passed through unchanged; CopyFilesDone forces 100 at the end.
			this.taskDisp.ProgressBar.Value = value;
		}

		private void CopyFilesDone()
		{
			grcHandler.Unregister();
			CopyFilesProgress(100);
			// Going to the final step
			if (taskDisp.CurrentTask != null)
				taskDisp.CurrentTask.State = SftTask.TaskState.End;

			// The two success labels are joined with CRLF into one two-line message.
			string message = string.Format("{0}\r\n{1}", m_LabelTool.getLabel("IDS_RMC_100"), m_LabelTool.getLabel("IDS_RMC_101"));
			DisplayMessage(SftProcessResult.ResultState.Success, message);
			// Set after the success result is shown and before EndProcess, so Finish then leads to
			// ADRSpaceReclaim.
			_copyDone = true;
			EndProcess();
		}

		private void ProcessCanceled()
		{
			// Resets the cursor before the message, and DisplayMessage resets it again afterwards.
			this.Cursor = Cursors.Default;
			DisplayMessage(SftProcessResult.ResultState.Error, m_LabelTool.getLabel("IDS_RMC_118"));
			EndProcess();
			EnableDisabledMenu(true);
			EnableDisabledNavBar(true);
		}

		#endregion

		#region EVENT HANDLER FUNCTIONS

		private void btnFinish_Click(object sender, EventArgs e)
		{
			// After a completed copy Finish continues to ADRSpaceReclaim; after an error or a
			// cancel it resets the flow.
			if(_copyDone)
			GotoNext("ADRSpaceReclaim");
            else
                m_FlowManager.ResetFlow();
		}
		private void btnCancel_Click(object sender, EventArgs e)
		{
			// Cancelling only sends a request; the outcome comes back through ProcessCanceled or
			// the cancel codes in ErrorProcess. The button is disabled so the request is not sent
			// twice, and LaunchAppDrivUsbProcess enables it again.
			grcHandler.CancelProcess();
			btnCancel.Enabled = false;
		}
		private void btnBack_Click(object sender, EventArgs e)
		{
			GotoBack();
		}
		#endregion     
	}
}
