/*
 * Drives a wizard screen that makes a bootable USB recovery medium and reports its progress and
 * outcome. InitForm builds a two-task list (initialization, then writing) and wires the nav bar.
 * If a USB burning controller is present, it starts the app-drivers copy through GRCHandler,
 * routing the controller's progress and end callbacks to this form; otherwise it cancels the flow.
 * A second path checks the recovery partition for a finished boot image and builds it through
 * CreateWimHandler when absent. It then wipes, partitions, formats, writes the MBR and copies
 * files through GRCHandler callbacks. Outcomes go through DisplayMessage, which logs them and, on
 * success, updates the set record on the recovery partition.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using ValtaDor;

using STUICore;
using DataSafeResources;
using DataSafe.Net.BusinessClasses.Misc;
using STUICore.Burning;

namespace DataSafe.Net.Flow
{
    [System.ComponentModel.ToolboxItem(false)]
    public class USB003 : DynamicForm
    {

        /// <summary>
        /// Shared by both USB launch methods and by btnCancel_Click. LaunchAppDrivUsbProcess
        /// creates it only if null, while LaunchRMCUsbProcess always replaces it with a fresh
        /// instance carrying this form's step callbacks.
        /// </summary>
        private GRCHandler grcHandler;
        private CreateWimHandler cwHandler;
        /// <summary>
        /// Denominator for boot-image build progress, replaced by BuildBootImageSetRangeFunc. The
        /// default of 1 keeps the division in BuildBootImageSetPositionFunc defined if no range
        /// arrives first.
        /// </summary>
        public int IMG_BUILD_RANGE = 1;

        /// <summary>
        /// Task captions filled by ChangeLabel, which InitForm calls before it builds the task list
        /// that reads them.
        /// </summary>
        private string processMessage;
        private string initMessage;

        public USB003()
        {
            InitializeComponent();
        }

        /// <summary>
        /// load the form 
        /// </summary>
        public override void InitForm()
        {
            pic.Image = DataSafeResources.Resources.GetImage(DataSafeResources.ResourceIDs.Img_Screen_errorIcon);
            ChangeLabel();

            // render the navbar have to be done after changeLabel because navbar use resources.
            NavBarContainer cnt = new NavBarContainer(m_FlowManager);
            cnt.AddElement(new NavBarElement(m_LabelTool.getLabel("IDS_RMC_026"), "RMU003", false));
            RenderNavBar(cnt);

            // Launch the text for narration
            m_FlowManager.menu.PlayVideo();

            paneWarningUSB.Visible = true;

            // The order matters: the first task ("Init") is current after resetTasks, and
            // CopyFilesStartFunc later ends it and advances to the second ("Writing").
            List<SftTask> TaskList = new List<SftTask>();
            TaskList.Add(SftTasksDisplayer.MAKE_TASK(initMessage));
            renameControlHelper.changeNameControl("Init", TaskList[TaskList.Count - 1]);
            TaskList.Add(SftTasksDisplayer.MAKE_TASK(processMessage));
            renameControlHelper.changeNameControl("Writing", TaskList[TaskList.Count - 1]);

            taskDisp.Tasks = TaskList;
            foreach (Control c in taskDisp.ProgressBar.Controls)
            {
                renameControlHelper.changeNameControl("RMU003_PGB", c);
            }
            taskDisp.resetTasks();
            taskDisp.ProgressBar.Description = m_LabelTool.getLabel("IDS_RMC_061");
            taskDisp.ProgressBar.CompletionPattern = m_LabelTool.getCommonLabel("IDS_DS_082");

            // Marks the host as busy before any launch; only EndProcess clears it again.
            m_FlowManager.m_HostForm.IsProcessRunning = true;
            // Without a burning controller the callbacks below cannot be attached, so the flow is
            // cancelled instead.
            if (m_FlowManager.UsbBurningControler != null)
                LaunchAppDrivUsbProcess();
            else
                m_FlowManager.GotoCancel();
        }

        /// <summary>
        /// Change the labels in the control
        /// </summary>
        private void ChangeLabel()
        {
            lblTitle.Text = m_LabelTool.getLabel("IDS_RMC_104");
            lblWarning.Text = m_LabelTool.getLabel("IDS_RMC_099");
            btnCancel.Text = m_LabelTool.getCommonLabel("IDS_DS_029");
            btnFinish.Text = m_LabelTool.getCommonLabel("IDS_DS_036");

            initMessage = m_LabelTool.getLabel("IDS_RMC_030");
            processMessage = m_LabelTool.getLabel("IDS_RMC_011");
        }

        #region rmc boot wim
        /// <summary>
        /// Checks if boot.wim has to be rebuilt, wipe the disk, setup the partition and copy the images
        /// </summary>
        private void CheckBootWim()
        {
            if (taskDisp.CurrentTask != null)
                taskDisp.CurrentTask.State = SftTask.TaskState.Progress;

            // The boot image counts as ready only if this marker file exists on the recovery
            // partition; its absence triggers a full rebuild before USB creation.
            string pathRP = PathHelper.GetRecoveryPartitionLetterPath() + "sources\\BOOT.WIM.COMPLETE";
            bool createBootWimNeeded = !System.IO.File.Exists(pathRP);
            if (createBootWimNeeded)
            {
                CreateBootWim();
            }
            else // the files are already on the RP.
            {
                LaunchRMCUsbProcess();
            }
        }

        /// <summary>
        /// Create the boot.wim file
        /// </summary>
        private void CreateBootWim()
        {
            // Menu and nav bar stay disabled until a result arrives. Cancel is shown but disabled
            // because btnCancel_Click cancels only through grcHandler, not cwHandler.
            EnableDisabledMenu(false);
            EnableDisabledNavBar(false);

            btnFinish.Visible = false;
            btnCancel.Visible = true;
            btnCancel.Enabled = false;

            // The marquee runs until BuildBootImageSetPositionFunc receives a positive position
            // and switches the bar to continuous.
            taskDisp.ProgressBar.Style = ProgressBarStyle.Marquee;
            taskDisp.ProgressBar.CompletionPattern = m_LabelTool.getCommonLabel("IDS_PLEASE_WAIT");

            // The callbacks are attached before CreateBootWim so the handler can report range,
            // position, finish and abort back to this form.
            cwHandler = new CreateWimHandler(m_BRCCHandler);
            cwHandler.BuildBootImageFinishFunc = BuildBootImageFinishFunc;
            cwHandler.BuildBootImageSetPositionFunc = BuildBootImageSetPositionFunc;
            cwHandler.BuildBootImageSetRangeFunc = BuildBootImageSetRangeFunc;
            cwHandler.RmcOperationAbortedFunc = RmcOperationAbortedFunc;
            RmcHandler2.deleteFakeRMCFile(PathHelper.GetRecoveryPartitionLetterPath(), m_FlowManager.m_HostForm.Configuration.FakeRMCFile);
            cwHandler.CreateBootWim();

        }

        /// <summary>
        /// Function call when the boot image build is over.
        /// </summary>
        /// <param name="RetVal">return value of the build</param>
        /// <param name="VP1">status of the build</param>
        private void BuildBootImageFinishFunc(uint RetVal, string VP1)
        {
            // A RetVal of 39 shows error IDS_RMC_086 whatever VP1 holds. Otherwise VP1 decides:
            // "2" gives the same error, "0" continues to USB creation, and any other value fills
            // the bar and shows IDS_RMC_055. Every branch unregisters cwHandler.
            UILoger.Log(string.Format("RetVal:{0}-VP1:{1}", RetVal, VP1));
            
            if (RetVal == 39)
            {
                DisplayMessage(SftProcessResult.ResultState.Error, m_LabelTool.getLabel("IDS_RMC_086"));
                cwHandler.UnRegister();
            }
            else
            {
                if (VP1 == "2")
                {
                    DisplayMessage(SftProcessResult.ResultState.Error, m_LabelTool.getLabel("IDS_RMC_086"));
                    cwHandler.UnRegister();
                }
                else if (VP1 == "0") // success
                {
                    // The bar is filled before LaunchRMCUsbProcess takes over the same progress
                    // bar for its own steps.
                    CopyFilesProgress(100);

                    cwHandler.UnRegister();

                    LaunchRMCUsbProcess();
                }
                else
                {
                    cwHandler.UnRegister();
                    
                    CopyFilesProgress(100);
                    
                    DisplayMessage(SftProcessResult.ResultState.Error, m_LabelTool.getLabel("IDS_RMC_055"));
                }
            }
        }

        private void BuildBootImageSetPositionFunc(int position)
        {
            // Positions of zero or less are ignored, leaving the marquee in place. For example,
            // with range 400 and position 100, 100.0 / 400 * 100 gives 25; the doubles avoid
            // integer division truncating to 0.
            if (position > 0)
            {
                double range = IMG_BUILD_RANGE;
                double pos = position;

                taskDisp.ProgressBar.Style = ProgressBarStyle.Continuous;
                taskDisp.ProgressBar.CompletionPattern = m_LabelTool.getCommonLabel("IDS_DS_082");

                CopyFilesProgress((int)(pos / range * 100));
            }
        }

        /// <summary>
        /// Called by cwHandler before positions arrive; the value becomes the divisor for every
        /// later position.
        /// </summary>
        private void BuildBootImageSetRangeFunc(int range)
        {
            IMG_BUILD_RANGE = range;
        }

        /// <summary>
        /// The handler is unregistered before the error is shown, as in the other outcome branches.
        /// </summary>
        private void RmcOperationAbortedFunc()
        {
            cwHandler.UnRegister();

            DisplayMessage(SftProcessResult.ResultState.Error, m_LabelTool.getLabel("IDS_RMC_039"));
        }

        #endregion rmc boot wim

        #region rmc usb
        /// <summary>
        /// starter of the app-drivers process
        /// </summary>
        private void LaunchAppDrivUsbProcess()
        {
            // This path attaches its callbacks to m_FlowManager.UsbBurningControler rather than
            // grcHandler. Initialization and copy progress both write the same bar value, and the
            // end callback goes to EndBurningProcess.
            m_FlowManager.m_HostForm.IsProcessRunning = true;
            EnableDisabledMenu(false);
            EnableDisabledNavBar(false);

            btnFinish.Visible = false;
            btnCancel.Visible = true;
            btnCancel.Enabled = true;

            if (taskDisp.CurrentTask != null)
                taskDisp.CurrentTask.State = SftTask.TaskState.Progress;

            m_FlowManager.UsbBurningControler.UpdateInitializationProgression = new UsbBurningControler.ProgressionFunction(CopyFilesProgress);
            m_FlowManager.UsbBurningControler.UpdateEndProcess = new STUICore.Burning.UsbBurningControler.UpdateEndProcessFunction(EndBurningProcess);

            m_FlowManager.UsbBurningControler.UpdateCopyProgression = new UsbBurningControler.ProgressionFunction(CopyFilesProgress);
            
            // int.TryParse leaves driveNumber at 0 when the stored value does not parse, so a
            // malformed entry targets drive 0.
            int driveNumber = 0;
            if (m_ContentHandler.ContainsKey("ADU_SELECTED_DEVICE_PATH"))
            {
                RunningProcessManagement.SaveLastRunningProcess(LogInfo.Component.RMC);
                int.TryParse(m_ContentHandler.Find("ADU_SELECTED_DEVICE_PATH").ToString(), out driveNumber);
                UILoger.Log("ADU_SELECTED_DEVICE_PATH " + driveNumber);
                string rmcPath = PathHelper.GetRecoveryPartitionLetterPath();
                // An existing handler is reused here, unlike LaunchRMCUsbProcess, which always
                // makes a new one.
                if (grcHandler == null)
                    grcHandler = new GRCHandler(m_BRCCHandler);
                grcHandler.CreateBootableUSBAppDriv(driveNumber, rmcPath);
            }
            else
                m_FlowManager.GotoCancel();
        }

        /// <summary>
        /// starter of the rmc usb process
        /// </summary>
        private void LaunchRMCUsbProcess()
        {
            EnableDisabledMenu(false);
            EnableDisabledNavBar(false);

            btnFinish.Visible = false;
            btnCancel.Visible = true;
            btnCancel.Enabled = true;

            // Every callback is assigned before CreateBootableUSB starts, so no step reports to an
            // unset delegate. The steps drive the bar to 25, 50, 75 and 100, and
            // CopyFilesStartFunc then resets it to 0 for the copy.
            grcHandler = new GRCHandler(m_BRCCHandler);
            grcHandler.WipeDiskDoneFunc = WipeDiskDoneFunc;
            grcHandler.CreatePartitionDoneFunc = CreatePartitionDoneFunc;
            grcHandler.FormatPartitionDoneFunc = FormatPartitionDoneFunc;
            grcHandler.WriteMBRDoneFunc = WriteMBRDoneFunc;
            grcHandler.CopyFilesStartFunc = CopyFilesStartFunc;
            grcHandler.CopyFilesProgressFunc = CopyFilesProgress;
            grcHandler.CopyFilesDoneFunc = CopyFilesDone;
            grcHandler.ProcessCanceledFunc = ProcessCanceled;

            int driveNumber = 0;
            // Without a selected device under this key, nothing is written and the flow is
            // cancelled.
            if (m_ContentHandler.ContainsKey("RMCU_SELECTED_DEVICE_PATH"))
            {
                RunningProcessManagement.SaveLastRunningProcess(LogInfo.Component.RMC);
                int.TryParse(m_ContentHandler.Find("RMCU_SELECTED_DEVICE_PATH").ToString(), out driveNumber);
                UILoger.Log("RMCU_SELECTED_DEVICE_PATH " + driveNumber);
                UILoger.Log("RP " + PathHelper.GetRecoveryPartitionLetterPath());
                grcHandler.CreateBootableUSB(driveNumber, PathHelper.GetRecoveryPartitionLetterPath());
            }
            else
                m_FlowManager.GotoCancel();
        }

        /// <summary>
        /// Starts from the generic IDS_RMC_107 message. An ejected device and both write-image
        /// failure codes replace it; UNKNOWN_ERROR and any other value keep it. The result is
        /// always shown as an error and followed by EndProcess.
        /// </summary>
        private void EndBurningProcess(UsbBurningErrorType usbBurningErrorType)
        {
            string error = m_LabelTool.getLabel("IDS_RMC_107");
            switch (usbBurningErrorType)
            {
                case UsbBurningErrorType.HARDWARE_EJECTED:
                    error = m_LabelTool.getLabel("IDS_RMC_001");
                    break;

                case UsbBurningErrorType.FAKE_ERROR_PRUSB_WRITE_IMAGE_FAILED:
                    error = m_LabelTool.getLabel("IDS_RMC_147") + "\r\n" + m_LabelTool.getLabel("IDS_RMC_148");
                    break;

                case UsbBurningErrorType.FAKE_ERROR_WRITE_IMAGE_FAILED:
                    error = m_LabelTool.getLabel("IDS_RMC_147") + "\r\n" + m_LabelTool.getLabel("IDS_RMC_148");
                    break;

                case UsbBurningErrorType.UNKNOWN_ERROR:
                    break;
                default:
                    break;
            }


            DisplayMessage(SftProcessResult.ResultState.Error, error);
            EndProcess();
        }

        /// <summary>
        /// finish process
        /// </summary>
        private void EndProcess()
        {
            // Swaps Cancel for Finish, clears the running flag set at launch, hides the USB
            // warning and re-enables menu and nav bar. In the shown code only EndBurningProcess
            // calls this.
            RunningProcessManagement.SetFlagOk();
            btnCancel.Visible = false;
            btnFinish.Visible = true;
            m_FlowManager.m_HostForm.IsProcessRunning = false;
            paneWarningUSB.Visible = false;
            EnableDisabledMenu(true);
            EnableDisabledNavBar(true);
        }

        /// <summary>
        /// Display a message using SftProcessResult
        /// </summary>
        /// <param name="state"> Result state</param>
        /// <param name="message">message to be displayed</param>
        private void DisplayMessage(SftProcessResult.ResultState state, string message)
        {
            // The result is stored first because LogEndErrorStatus reads ResultMessage back from
            // taskDisp.
            taskDisp.ProcessResult.Result = state;
            taskDisp.ProcessResult.ResultMessage = message;

            if (state == SftProcessResult.ResultState.Success)
            {
                // One timestamp feeds the activity log, the dashboard and the set record, so all
                // three record the same time.
                DateTime endDate = DateTime.Now;
                LogEndOkStatus(endDate);
                DashBoardInfoHandler.SaveDashBoardInfo(DashBoardType.RMC, endDate);

                string rp = PathHelper.GetRecoveryPartitionLetterPath();
                string path = rp + RMCSetInfoHandler.RMC_MADE_FLAG_FILE;
                // Read-modify-write of the record at the recovery partition's flag path: LastSet
                // becomes endDate and SetNumber rises by one, for example from 2 to 3.
                RMCSetInfo rmcSetInfo = RMCSetInfoHandler.getRMCSetInfo(path);

                rmcSetInfo.LastSet = endDate;
                rmcSetInfo.SetNumber++;

                RMCSetInfoHandler.SaveRmcSetInfo(path, rmcSetInfo);

                if (taskDisp.CurrentTask != null)
                    taskDisp.CurrentTask.State = SftTask.TaskState.End;
            }
            else
            {

                LogEndErrorStatus();
                if (taskDisp.CurrentTask != null)
                    taskDisp.CurrentTask.State = SftTask.TaskState.Error;
            }

            // Resets the cursor that ProcessCanceled also resets, for every outcome routed here.
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Uses the same label as both message and result message and stamps the caller's time so
        /// it matches the dashboard entry.
        /// </summary>
        private void LogEndOkStatus(DateTime dt)
        {
            LogInfo info = new LogInfo();
            info.ComponentId = LogInfo.Component.RMC;
            info.RmcLocation = LogInfo.RMCLocation.USB;
            info.Type = LogInfo.LogType.INFO;
            info.Message = m_LabelTool.getLabel("IDS_RMC_100");
            info.ResultMessage = m_LabelTool.getLabel("IDS_RMC_100");
            info.DateTime = dt;

            ActivityLogHandler.addLog(info);
        }
        /// <summary>
        /// ResultMessage is taken from taskDisp, so this must run after DisplayMessage has stored
        /// the error text. No DateTime is assigned here, unlike LogEndOkStatus.
        /// </summary>
        private void LogEndErrorStatus()
        {
            LogInfo info = new LogInfo();
            info.ComponentId = LogInfo.Component.RMC;
            info.RmcLocation = LogInfo.RMCLocation.USB;
            info.Type = LogInfo.LogType.ERROR;
            info.Message = m_LabelTool.getCommonLabel("IDS_DS_084");
            info.ResultMessage = taskDisp.ProcessResult.ResultMessage;
            ActivityLogHandler.addLog(info);
        }

        /// <summary>
        /// Fixed quarter milestones for the preparation steps, because these callbacks carry no
        /// progress value. This first step also switches the bar from marquee to continuous.
        /// </summary>
        private void WipeDiskDoneFunc()
        {
            taskDisp.ProgressBar.Style = ProgressBarStyle.Continuous;
            taskDisp.ProgressBar.CompletionPattern = m_LabelTool.getCommonLabel("IDS_DS_082");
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
        /// Ends the initialization task and advances to the writing task. If no next task exists,
        /// nothing is set to Progress, but the bar is still reset to 0 for the copy.
        /// </summary>
        private void CopyFilesStartFunc()
        {
            if (taskDisp.CurrentTask != null)
                taskDisp.CurrentTask.State = SftTask.TaskState.End;

            SftTask task = taskDisp.NextTask();
            if (task != null)
                task.State = SftTask.TaskState.Progress;

            taskDisp.ProgressBar.Style = ProgressBarStyle.Continuous;
            taskDisp.ProgressBar.CompletionPattern = m_LabelTool.getCommonLabel("IDS_DS_082");
            CopyFilesProgress(0);
        }

        /// <summary>
        /// Shared sink for every progress source on this screen (burning controller, GRCHandler and
        /// boot-image build), all writing one bar value.
        /// </summary>
        private void CopyFilesProgress(int value)
        {
            taskDisp.ProgressBar.Value = value;
        }

        /// <summary>
        /// Unregisters before updating the UI, then fills the bar and ends the current task. The
        /// success text joins two labels with CRLF, and DisplayMessage then logs it and updates the
        /// set record.
        /// </summary>
        private void CopyFilesDone()
        {
            grcHandler.Unregister();
            CopyFilesProgress(100);

            if (taskDisp.CurrentTask != null)
                taskDisp.CurrentTask.State = SftTask.TaskState.End;

            string message = string.Format(
                    "{0}\r\n{1}",
                    m_LabelTool.getLabel("IDS_RMC_100"),
                    m_LabelTool.getLabel("IDS_RMC_101"));

            DisplayMessage(SftProcessResult.ResultState.Success, message);
        }

        /// <summary>
        /// Reported as an error with the cancellation label, so the activity log records it through
        /// LogEndErrorStatus.
        /// </summary>
        private void ProcessCanceled()
        {
            this.Cursor = Cursors.Default;
            DisplayMessage(SftProcessResult.ResultState.Error, m_LabelTool.getLabel("IDS_RMC_118"));
        }
        #endregion rmc usb

        private void btnFinish_Click(object sender, EventArgs e)
        {
            // Finish appears only after EndProcess; it restarts the flow instead of going back.
            m_FlowManager.ResetFlow();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Relies on grcHandler having been set by one of the launch methods. The button is
            // disabled at once so a second click cannot repeat the request.
            grcHandler.CancelProcess();
            btnCancel.Enabled = false;
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            GotoBack();
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components;
        private ValtaDor.sftButtonBar paneBtn;
        private ValtaDor.sftButton btnCancel;
        private ValtaDor.sftButton btnFinish;
        private System.Windows.Forms.FlowLayoutPanel paneTitle;
        private ValtaDor.sftLabel lblTitle;
        private ValtaDor.SftTasksDisplayer taskDisp;
        private System.Windows.Forms.TableLayoutPanel paneWarningUSB;
        private System.Windows.Forms.PictureBox pic;
        private ValtaDor.sftLabel lblWarning;
        private System.Windows.Forms.TableLayoutPanel tlpGeneralRMU003;

        /// <summary>
        /// Standard designer disposal: managed components are released only when disposing is true,
        /// then the base form cleans up.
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
        /// Four-row layout: a 68-pixel title, a task display filling the rest, a 96-pixel USB
        /// warning and a 47-pixel button bar. Finish starts hidden, so Cancel is the only visible
        /// button until a process ends.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RMU003));
            this.paneBtn = new ValtaDor.sftButtonBar();
            this.btnCancel = new ValtaDor.sftButton();
            this.btnFinish = new ValtaDor.sftButton();
            this.paneTitle = new System.Windows.Forms.FlowLayoutPanel();
            this.lblTitle = new ValtaDor.sftLabel();
            this.taskDisp = new ValtaDor.SftTasksDisplayer();
            this.paneWarningUSB = new System.Windows.Forms.TableLayoutPanel();
            this.pic = new System.Windows.Forms.PictureBox();
            this.lblWarning = new ValtaDor.sftLabel();
            this.tlpGeneralRMU003 = new System.Windows.Forms.TableLayoutPanel();
            this.paneBtn.SuspendLayout();
            this.paneTitle.SuspendLayout();
            this.paneWarningUSB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic)).BeginInit();
            this.tlpGeneralRMU003.SuspendLayout();
            this.SuspendLayout();
            // 
            // paneBtn
            // 
            this.paneBtn.BackColor = System.Drawing.Color.Gainsboro;
            this.paneBtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("paneBtn.BackgroundImage")));
            this.paneBtn.Controls.Add(this.btnCancel);
            this.paneBtn.Controls.Add(this.btnFinish);
            this.paneBtn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paneBtn.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.paneBtn.Location = new System.Drawing.Point(0, 658);
            this.paneBtn.Margin = new System.Windows.Forms.Padding(0);
            this.paneBtn.Name = "paneBtn";
            this.paneBtn.Padding = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.paneBtn.Size = new System.Drawing.Size(751, 47);
            this.paneBtn.TabIndex = 4;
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
            this.btnFinish.TabIndex = 1;
            this.btnFinish.Text = "Finish";
            this.btnFinish.UseVisualStyleBackColor = true;
            this.btnFinish.Visible = false;
            this.btnFinish.WordWrap = false;
            this.btnFinish.Click += new System.EventHandler(this.btnFinish_Click);
            // 
            // paneTitle
            // 
            this.paneTitle.Controls.Add(this.lblTitle);
            this.paneTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paneTitle.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.paneTitle.Location = new System.Drawing.Point(0, 0);
            this.paneTitle.Margin = new System.Windows.Forms.Padding(0);
            this.paneTitle.Name = "paneTitle";
            this.paneTitle.Size = new System.Drawing.Size(751, 68);
            this.paneTitle.TabIndex = 0;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(32, 86, 152);
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Margin = new System.Windows.Forms.Padding(0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(255, 25);
            this.lblTitle.StyleName = "HeaderLabel";
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Recovery Media Creation";
            // 
            // taskDisp
            // 
            this.taskDisp.CurrentTask = null;
            this.taskDisp.CurrentTaskIndex = 0;
            this.taskDisp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskDisp.Location = new System.Drawing.Point(5, 73);
            this.taskDisp.Margin = new System.Windows.Forms.Padding(5);
            this.taskDisp.Message = "";
            this.taskDisp.Name = "taskDisp";
            this.taskDisp.Size = new System.Drawing.Size(741, 484);
            this.taskDisp.TabIndex = 30;
            this.taskDisp.Tasks = null;
            // 
            // paneWarningUSB
            // 
            this.paneWarningUSB.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.paneWarningUSB.ColumnCount = 2;
            this.paneWarningUSB.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.8423F));
            this.paneWarningUSB.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 85.1577F));
            this.paneWarningUSB.Controls.Add(this.pic, 0, 0);
            this.paneWarningUSB.Controls.Add(this.lblWarning, 1, 0);
            this.paneWarningUSB.Location = new System.Drawing.Point(4, 566);
            this.paneWarningUSB.Margin = new System.Windows.Forms.Padding(4);
            this.paneWarningUSB.Name = "paneWarningUSB";
            this.paneWarningUSB.RowCount = 1;
            this.paneWarningUSB.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.paneWarningUSB.Size = new System.Drawing.Size(743, 88);
            this.paneWarningUSB.TabIndex = 31;
            // 
            // pic
            // 
            this.pic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pic.Location = new System.Drawing.Point(0, 0);
            this.pic.Margin = new System.Windows.Forms.Padding(0);
            this.pic.Name = "pic";
            this.pic.Size = new System.Drawing.Size(110, 88);
            this.pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pic.TabIndex = 0;
            this.pic.TabStop = false;
            // 
            // lblWarning
            // 
            this.lblWarning.AutoSize = true;
            this.lblWarning.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblWarning.Location = new System.Drawing.Point(114, 0);
            this.lblWarning.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblWarning.Name = "lblWarning";
            this.lblWarning.Size = new System.Drawing.Size(625, 88);
            this.lblWarning.TabIndex = 1;
            this.lblWarning.Text = "lblWarning";
            this.lblWarning.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tlpGeneralRMU003
            // 
            this.tlpGeneralRMU003.ColumnCount = 1;
            this.tlpGeneralRMU003.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpGeneralRMU003.Controls.Add(this.paneTitle, 0, 0);
            this.tlpGeneralRMU003.Controls.Add(this.paneBtn, 0, 3);
            this.tlpGeneralRMU003.Controls.Add(this.paneWarningUSB, 0, 2);
            this.tlpGeneralRMU003.Controls.Add(this.taskDisp, 0, 1);
            this.tlpGeneralRMU003.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpGeneralRMU003.Location = new System.Drawing.Point(0, 0);
            this.tlpGeneralRMU003.Name = "tlpGeneralRMU003";
            this.tlpGeneralRMU003.RowCount = 4;
            this.tlpGeneralRMU003.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 68F));
            this.tlpGeneralRMU003.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpGeneralRMU003.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            this.tlpGeneralRMU003.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            this.tlpGeneralRMU003.Size = new System.Drawing.Size(751, 705);
            this.tlpGeneralRMU003.TabIndex = 32;
            // 
            // USB003
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = false;
            this.Controls.Add(this.tlpGeneralRMU003);
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "RMU003";
            this.Controls.SetChildIndex(this.tlpGeneralRMU003, 0);
            this.paneBtn.ResumeLayout(false);
            this.paneBtn.PerformLayout();
            this.paneTitle.ResumeLayout(false);
            this.paneTitle.PerformLayout();
            this.paneWarningUSB.ResumeLayout(false);
            this.paneWarningUSB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic)).EndInit();
            this.tlpGeneralRMU003.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
