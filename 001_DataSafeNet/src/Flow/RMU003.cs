/*
 * Runs the screen that writes recovery media to a USB disk. InitForm fills two tasks in the task
 * displayer from labels and then calls checkBootWim. If the BOOT.WIM.COMPLETE marker is missing on
 * the recovery partition, CreateWimHandler builds the boot image first, and its finish callback
 * starts the USB write. Otherwise GRCHandler starts the USB write at once. Each handler reports
 * back only through delegates assigned before its start call. Every outcome a handler reports goes
 * through DisplayMessage and then endProcess, which re-enables the menu and nav bar and swaps
 * Cancel for Finish.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using STUICore;

namespace DataSafe.Net.Flow
{
    [ToolboxItem(false)]
    public partial class RMU003 : DynamicForm
    {
        /// <summary>
        /// Created only in LaunchRMCUsbProcess. Cancel stays disabled while the boot image is
        /// built, so btnCancel_Click is reached only after this handler exists.
        /// </summary>
        private GRCHandler grcHandler;
        private CreateWimHandler cwHandler;
        /// <summary>
        /// Denominator for boot-image progress, replaced by BuildBootImageSetRangeFunc. It starts
        /// at 1, so it is never zero before the first range arrives.
        /// </summary>
        public int IMG_BUILD_RANGE=1;
        private String processMessage;
        private String initMessage;

        public RMU003()
        {
            InitializeComponent();
        }

        /// <summary>
        /// changeLabel must run before the tasks are built, because initMessage and processMessage
        /// are filled only there; until then they are null.
        /// </summary>
        public override void InitForm()
        {
            pic.Image = DataSafeResources.Resources.GetImage(DataSafeResources.ResourceIDs.IMG_USB_WARNING);
            changeLabel();
            NavBarContainer navBarElements = new NavBarContainer(m_FlowManager); //nav bar container
            navBarElements.AddElement(new NavBarElement(m_LabelTool.getLabel("IDS_RMC_026"), "RMU003", false));
            RenderNavBar(navBarElements);

            m_FlowManager.menu.PlayVideo();
            paneWarningUSB.Visible = true;

            List<ValtaDor.SftTask> tasks = new List<ValtaDor.SftTask>();

            tasks.Add(ValtaDor.SftTasksDisplayer.MAKE_TASK(initMessage));
            // tasks[tasks.Count - 1] is the task just added, so each rename hits the matching
            // task.
            DataSafe.Net.BusinessClasses.Misc.renameControlHelper.changeNameControl("Init", tasks[tasks.Count - 1]);
            tasks.Add(ValtaDor.SftTasksDisplayer.MAKE_TASK(processMessage));
            DataSafe.Net.BusinessClasses.Misc.renameControlHelper.changeNameControl("Writing", tasks[tasks.Count - 1]);
            taskDisp.Tasks = tasks;
            // Each child control of the progress bar gets the same name.
            foreach (Control control in taskDisp.ProgressBar.Controls)
            {
                DataSafe.Net.BusinessClasses.Misc.renameControlHelper.changeNameControl("RMU003_PGB", control);
            }
            taskDisp.resetTasks();
            taskDisp.ProgressBar.Description = m_LabelTool.getLabel("IDS_RMC_061");
            taskDisp.ProgressBar.CompletionPattern = m_LabelTool.getCommonLabel("IDS_DS_082");

            // Stays true until endProcess clears it, which happens on every reported outcome.
            m_FlowManager.m_HostForm.IsProcessRunning = true;

            // The work starts straight away as part of showing the form; there is no separate
            // start step for the user.
            checkBootWim();
        }

        private void checkBootWim()
        {
            if (taskDisp.CurrentTask != null)
                taskDisp.CurrentTask.State = ValtaDor.SftTask.TaskState.Progress;

            // The marker sits under the recovery partition path. If it exists, the boot image is
            // taken as built and the USB write starts at once.
            if (!System.IO.File.Exists(PathHelper.GetRecoveryPartitionLetterPath() + @"sources\BOOT.WIM.COMPLETE"))
                CreateBootWim();
            else
                LaunchRMCUsbProcess();
        }
        private void CreateBootWim()
        {
            EnableDisabledMenu(false);
            EnableDisabledNavBar(false);
            btnFinish.Visible = false;
            btnCancel.Visible = true;
            // Cancel is visible but disabled here, because grcHandler, which the click handler
            // uses, is not created until LaunchRMCUsbProcess.
            btnCancel.Enabled = false;
            // Marquee is used because no range is known yet. BuildBootImageSetPositionFunc
            // switches the bar to Continuous at the first positive position.
            taskDisp.ProgressBar.Style = ProgressBarStyle.Marquee;
            taskDisp.ProgressBar.CompletionPattern = m_LabelTool.getCommonLabel("IDS_PLEASE_WAIT");
            // All callbacks are set before CreateBootWim so that no report from the build is
            // missed.
            cwHandler = new CreateWimHandler(m_BRCCHandler);
            cwHandler.BuildBootImageFinishFunc = BuildBootImageFinishFunc;
            cwHandler.BuildBootImageSetPositionFunc = BuildBootImageSetPositionFunc;
            cwHandler.BuildBootImageSetRangeFunc = BuildBootImageSetRangeFunc;
            cwHandler.RmcOperationAbortedFunc = RmcOperationAbortedFunc;
            RmcHandler2.deleteFakeRMCFile(PathHelper.GetRecoveryPartitionLetterPath(), m_FlowManager.m_HostForm.Configuration.FakeRMCFile);
            cwHandler.CreateBootWim();
        }

        /// <summary>
        /// RetVal 39 or VP1 "2" shows IDS_RMC_086. Any other VP1 except "0" fills the bar and shows
        /// IDS_RMC_055. Only VP1 "0" fills the bar, unregisters and continues to the USB write.
        /// </summary>
        private void BuildBootImageFinishFunc(uint RetVal, String VP1)
        {
            UILoger.Log(String.Format("RetVal:{0}-VP1:{1}", RetVal, VP1));
            if (RetVal == 39)
            {
                DisplayMessage(ValtaDor.SftProcessResult.ResultState.Error, m_LabelTool.getLabel("IDS_RMC_086"));
                endProcess();
                cwHandler.UnRegister();
            }
            else 
            {   
                // VP1 is compared as text, so only the exact strings "2" and "0" take those
                // branches.
                if (VP1 == "2")
                {
                    DisplayMessage(ValtaDor.SftProcessResult.ResultState.Error, m_LabelTool.getLabel("IDS_RMC_086"));
                    endProcess();
                    cwHandler.UnRegister();
                    return;
                }
                else if (VP1 != "0")
                {
                    cwHandler.UnRegister();
                    CopyFilesProgress(100);
                    DisplayMessage(ValtaDor.SftProcessResult.ResultState.Error, m_LabelTool.getLabel("IDS_RMC_055"));
                    endProcess();
                    return;
                }
                CopyFilesProgress(100);
                cwHandler.UnRegister();
                LaunchRMCUsbProcess();
            }
        }

        public void changeLabel() {
            // The RMC label file is loaded before any getLabel call below. Button texts come from
            // the common labels instead.
            m_LabelTool.loadFile("RMC.lgg");
            lblTitle.Text = m_LabelTool.getLabel("IDS_RMC_104");
            lblWarning.Text = m_LabelTool.getLabel("IDS_RMC_099");
            btnCancel.Text = m_LabelTool.getCommonLabel("IDS_DS_029");
            btnFinish.Text = m_LabelTool.getCommonLabel("IDS_DS_036");
            initMessage = m_LabelTool.getLabel("IDS_RMC_030");
            processMessage = m_LabelTool.getLabel("IDS_RMC_011");
        }
   
        /// <summary>
        /// Non-positive positions are ignored, so the marquee stays until real progress arrives.
        /// Doubles keep the division from truncating: with range 200 and position 50 the bar gets
        /// 50 / 200 × 100 = 25, where integer division would give 0.
        /// </summary>
        private void BuildBootImageSetPositionFunc(int position)
        {
            if (position > 0)
            {
                double theoricalRange = IMG_BUILD_RANGE;
                double actualPosition = position;
                taskDisp.ProgressBar.Style = ProgressBarStyle.Continuous;
                taskDisp.ProgressBar.CompletionPattern = m_LabelTool.getCommonLabel("IDS_DS_082");
                CopyFilesProgress((int)(actualPosition /theoricalRange * 100));
            }
        }

        private void BuildBootImageSetRangeFunc(int range)
        {
            // This must arrive before the positions for the percentages to be right. Otherwise
            // they are divided by the default of 1.
            IMG_BUILD_RANGE = range;   
        }

        /// <summary>
        /// The build reported an abort. The handler is unregistered before the error is shown and
        /// the process is ended.
        /// </summary>
        private void RmcOperationAbortedFunc()
        {
            cwHandler.UnRegister();
            DisplayMessage(ValtaDor.SftProcessResult.ResultState.Error, m_LabelTool.getLabel("IDS_RMC_039"));
            endProcess();
        }
        private void LaunchRMCUsbProcess()
        {
            EnableDisabledMenu(false);
            EnableDisabledNavBar(false);
            btnFinish.Visible = false;
            btnCancel.Visible = true;
            // Cancel becomes usable here, together with the grcHandler created just below.
            btnCancel.Enabled = true;
            
            grcHandler = new GRCHandler(m_BRCCHandler);
            grcHandler.WipeDiskDoneFunc = WipeDiskDoneFunc;
            grcHandler.CreatePartitionDoneFunc = CreatePartitionDoneFunc;
            grcHandler.FormatPartitionDoneFunc = FormatPartitionDoneFunc;
            grcHandler.WriteMBRDoneFunc = WriteMBRDoneFunc;
            grcHandler.CopyFilesStartFunc = CopyFilesStartFunc;
            // Progress from the copy step, and the 100 set when the boot-image build ends, both go
            // straight to the bar value.
            grcHandler.CopyFilesProgressFunc = CopyFilesProgress;
            grcHandler.CopyFilesDoneFunc = CopyFilesDone;
            grcHandler.CopyFilesErrorFunc = ErrorProcess;
            grcHandler.ProcessCanceledFunc = ProcessCanceled;
            // If the stored value does not parse as an int, TryParse leaves diskNo at 0.
            int diskNo = 0;
            
                if (m_ContentHandler.ContainsKey("RMCU_SELECTED_DEVICE_PATH"))
                {
                    // The running process is recorded before the disk is touched.
                    RunningProcessManagement.SaveLastRunningProcess(LogInfo.Component.RMC);
                                       
                    int.TryParse(m_ContentHandler.Find("RMCU_SELECTED_DEVICE_PATH").ToString(), out diskNo);
                    UILoger.Log("RMCU_SELECTED_DEVICE_PATH " + diskNo);
                    UILoger.Log("RP " + PathHelper.GetRecoveryPartitionLetterPath());

                    grcHandler.CreateBootableUSB(diskNo, PathHelper.GetRecoveryPartitionLetterPath());
                    
                }
                else
                {
                    // With no selected device the flow goes to cancel and nothing is started.
                    m_FlowManager.GotoCancel();
                }
        }

        /// <summary>
        /// Unregisters first, then maps the code to a message. The default IDS_RMC_107 is kept
        /// unless the code is partition-exists (IDS_RMC_001) or one of the two loader errors, which
        /// show two labels joined by CRLF.
        /// </summary>
        private void ErrorProcess(GRCHandler.ErrorCode errorCode)
        {
            grcHandler.Unregister();
            String errorMessage = m_LabelTool.getLabel("IDS_RMC_107");
            switch (errorCode)
            {
                case GRCHandler.ErrorCode.GRC_ERREUR_COMMON:
                    errorMessage = m_LabelTool.getLabel("IDS_RMC_107");
                    break;
                case GRCHandler.ErrorCode.GRC_ERREUR_PARTITION_EXISTS_ON_VOLUME:
                    errorMessage = m_LabelTool.getLabel("IDS_RMC_001");
                    break;
                case GRCHandler.ErrorCode.GRC_ERREUR_WRITE_VOLUME:
                    errorMessage = m_LabelTool.getLabel("IDS_RMC_107");
                    break;
                case GRCHandler.ErrorCode.GRC_ERREUR_UPDATE_PARTID:
                    errorMessage = m_LabelTool.getLabel("IDS_RMC_107");
                    break;
                case GRCHandler.ErrorCode.GRC_ERREUR_FMT_PARTITION:
                    errorMessage = m_LabelTool.getLabel("IDS_RMC_107");
                    break;
                case GRCHandler.ErrorCode.GRC_ERREUR_NO_WINPE_ENV_FOUND:
                    errorMessage = m_LabelTool.getLabel("IDS_RMC_107");
                    break;
                case GRCHandler.ErrorCode.GRC_ERREUR_CD_BOOT_FAIL:
                    errorMessage = m_LabelTool.getLabel("IDS_RMC_107");
                    break;
                case GRCHandler.ErrorCode.GRC_ERREUR_CD_IMAGE_SIZE:
                    errorMessage = m_LabelTool.getLabel("IDS_RMC_107");
                    break;
                case GRCHandler.ErrorCode.GRC_ERREUR_APPLY_LOADER:
                    errorMessage = m_LabelTool.getLabel("IDS_RMC_147") + "\r\n" + m_LabelTool.getLabel("IDS_RMC_148");
                    break;
                case GRCHandler.ErrorCode.GRC_ERREUR_APPLY_LOADER_7:
                    errorMessage = m_LabelTool.getLabel("IDS_RMC_147") + "\r\n" + m_LabelTool.getLabel("IDS_RMC_148");
                    break;

                case GRCHandler.ErrorCode.GRC_ERREUR_NOTENOUGH_MEMORY:
                case GRCHandler.ErrorCode.GRC_ERREUR_FILE_NOT_FOUND:
                case GRCHandler.ErrorCode.GRC_ERREUR_COPY_PHYS:
                case GRCHandler.ErrorCode.GRC_ERREUR_OPEN_COMP:
                case GRCHandler.ErrorCode.GRC_ERREUR_READ_EXT:
                case GRCHandler.ErrorCode.GRC_ERREUR_WRITE_EXT:
                case GRCHandler.ErrorCode.GRC_ERREUR_WRITE_TRANSFER:
                case GRCHandler.ErrorCode.GRC_ERREUR_OPEN_TRANSFER:
                case GRCHandler.ErrorCode.GRC_ERREUR_READ_TRANSFER:
                default:
                    break;
            }
            DisplayMessage(ValtaDor.SftProcessResult.ResultState.Error, errorMessage);
            endProcess();
        }

        /// <summary>
        /// The result is set on the displayer first. The error branch depends on this, because
        /// logEndErrorStatus reads ResultMessage back.
        /// </summary>
        private void DisplayMessage(ValtaDor.SftProcessResult.ResultState state, String message)
        {
            taskDisp.ProcessResult.Result = state;
            taskDisp.ProcessResult.ResultMessage = message;

            // If success, create RMC flags
            if (state == ValtaDor.SftProcessResult.ResultState.Success)
            {
                // One timestamp is shared by the log entry, the dashboard and the flag file, so
                // all three agree.
                DateTime now = System.DateTime.Now;
                LogEndOkStatus(now);
                // Save date to dashboard
                DashBoardInfoHandler.SaveDashBoardInfo(DashBoardType.RMC, now);

                // Save date to RMC flag file
                String recoveryPartitionLetterPath = PathHelper.GetRecoveryPartitionLetterPath();
                String flagRmu005FilePath = recoveryPartitionLetterPath + RMCSetInfoHandler.RMC_MADE_FLAG_FILE;
                // Reads the set info from the flag file at the root of the recovery partition,
                // updates it and writes it back.
                RMCSetInfo rmcSetInfo = RMCSetInfoHandler.getRMCSetInfo(flagRmu005FilePath);
                rmcSetInfo.LastSet = now;
                // Counts successful creations; a stored 3 becomes 4.
                rmcSetInfo.SetNumber += 1;
                RMCSetInfoHandler.SaveRmcSetInfo(flagRmu005FilePath, rmcSetInfo);

                if (taskDisp.CurrentTask != null)
                    taskDisp.CurrentTask.State = ValtaDor.SftTask.TaskState.End;
            }
            else
            {
                logEndErrorStatus();
                if (taskDisp.CurrentTask != null)
                    taskDisp.CurrentTask.State = ValtaDor.SftTask.TaskState.Error;
            }
            // ProcessCanceled also resets the cursor, and createFlags sets the wait cursor again
            // on success.
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Undoes what InitForm and the launch methods set: the running flag, the disabled menu and
        /// nav bar, the visible warning and the playing video.
        /// </summary>
        private void endProcess()
        {
            RunningProcessManagement.SetFlagOk();
            btnCancel.Visible = false;
            btnFinish.Visible = true;
            m_FlowManager.m_HostForm.IsProcessRunning = false;
            EnableDisabledMenu(true);
            EnableDisabledNavBar(true);
            paneWarningUSB.Visible = false;
            m_FlowManager.menu.StopVideo();
        }

        private void createFlags()
        {
            // The wait cursor is shown only while RmcHandler2.CreateRMCFlags runs.
            Cursor = Cursors.WaitCursor;
            RmcHandler2.CreateRMCFlags();
            Cursor = Cursors.Default;
        }

        private void LogEndOkStatus(DateTime dt)
        {
            LogInfo log = new LogInfo();
            log.ComponentId = LogInfo.Component.RMC;
            log.RmcLocation = LogInfo.RMCLocation.USB;
            log.Type = LogInfo.LogType.INFO;
            log.Message = m_LabelTool.getLabel("IDS_RMC_100");
            log.ResultMessage = m_LabelTool.getLabel("IDS_RMC_100");
            log.DateTime = dt;
            ActivityLogHandler.addLog(log);
        }

        /// <summary>
        /// Unlike LogEndOkStatus, no DateTime is set on this entry.
        /// </summary>
        private void logEndErrorStatus()
        {
            LogInfo log = new LogInfo();
            log.ComponentId = LogInfo.Component.RMC;
            log.RmcLocation = LogInfo.RMCLocation.USB;
            log.Type = LogInfo.LogType.ERROR;
            log.Message = m_LabelTool.getCommonLabel("IDS_DS_084");
            log.ResultMessage = taskDisp.ProcessResult.ResultMessage;
            ActivityLogHandler.addLog(log);
        }


        /// <summary>
        /// The partition stages move the bar through 25, 50, 75 and 100. CopyFilesStartFunc then
        /// resets it to 0 for the copy.
        /// </summary>
        private void WipeDiskDoneFunc()
        {
            taskDisp.ProgressBar.Style = ProgressBarStyle.Continuous;
            taskDisp.ProgressBar.CompletionPattern = m_LabelTool.getCommonLabel("IDS_DS_082");
            // The style switch matters on the direct path: the ProgressBar.Style settings shown in
            // this class that write Marquee come only from CreateBootWim, so when the boot image
            // is rebuilt the bar may still be in marquee here.
            taskDisp.ProgressBar.Value = 25;
        }

        private void CreatePartitionDoneFunc()
        {
            taskDisp.ProgressBar.Value = 50;
        }

        private void FormatPartitionDoneFunc()
        {
            taskDisp.ProgressBar.Value = 75;
        }

        private void WriteMBRDoneFunc()
        {
            taskDisp.ProgressBar.Value = 100;
        }

        /// <summary>
        /// Ends the first task and moves the displayer to the next one, the "Writing" task, before
        /// copy progress starts.
        /// </summary>
        private void CopyFilesStartFunc()
        {
            if (taskDisp.CurrentTask != null)
                taskDisp.CurrentTask.State = ValtaDor.SftTask.TaskState.End;
            ValtaDor.SftTask newtask = taskDisp.NextTask();
            if (newtask != null)
                newtask.State = ValtaDor.SftTask.TaskState.Progress;

            taskDisp.ProgressBar.Style = ProgressBarStyle.Continuous;
            taskDisp.ProgressBar.CompletionPattern = m_LabelTool.getCommonLabel("IDS_DS_082");
            CopyFilesProgress(0);
        }

        private void CopyFilesProgress(int value)
        {
            taskDisp.ProgressBar.Value = value;
        }

        private void CopyFilesDone()
        {
	    // Unregisters before reporting, as the other end paths do.
	    grcHandler.Unregister();
            CopyFilesProgress(100);
            if (taskDisp.CurrentTask != null)
                taskDisp.CurrentTask.State = ValtaDor.SftTask.TaskState.End;

            // The success text is two labels joined by CRLF.
            String successMessage = string.Format("{0}\r\n{1}", m_LabelTool.getLabel("IDS_RMC_100"), m_LabelTool.getLabel("IDS_RMC_101"));
            DisplayMessage(ValtaDor.SftProcessResult.ResultState.Success, successMessage);
            // Called after DisplayMessage has written the flag file and the dashboard date, and
            // before the buttons and menus are restored.
            createFlags();
            endProcess();            
        }

        /// <summary>
        /// The handler's reply to btnCancel_Click. It is reported as an error result with its own
        /// message.
        /// </summary>
        private void ProcessCanceled()
        {
            Cursor = Cursors.Default;
            DisplayMessage(ValtaDor.SftProcessResult.ResultState.Error, m_LabelTool.getLabel("IDS_RMC_118"));
            endProcess();
        }

        #region EventProcess

        private void btnFinish_Click(object sender, EventArgs e)
        {
            // Finish is visible only after endProcess, so a reset happens only once the process
            // has ended.
            m_FlowManager.ResetFlow();
        }
             
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The button is disabled at once so the cancel is sent only once. The outcome comes
            // back through ProcessCanceled.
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
