/*
 * Drives one disc-burning run on a wizard screen and shows its progress as four tasks: init,
 * collected, writing and verify. InitForm reads the media count and index from the shared content
 * handler and sets the labels. It then creates an RmcHandler2, binds its callback slots to this
 * form's handlers and registers it with the BRCC handler. The callbacks advance the task list and
 * progress bar, and report success, cancel or failure through displayMessage, which shows and logs
 * the result. Several then call endProcess, which swaps Cancel for Finish. Answers to burner
 * queries go back through m_BRCCHandler.dwRetVal.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ValtaDor;

using DataSafe.Net.BusinessClasses.Misc;
using STUICore;

namespace DataSafe.Net.Flow
{
    public class ADM005 : DynamicForm
    {
        /// <summary>
        /// Disables the menu and nav bar for the whole run; only btnFinish_Click turns them back
        /// on. hookUpBurning calls resetControl again after the one made here.
        /// </summary>
        public override void InitForm()
        {
            EnableDisabledMenu(false);
            EnableDisabledNavBar(false);
            
            if (m_ContentHandler.ContainsKey("burn_mediaNbr"))
            {
                // If the key is absent, nbNeededMedia keeps its default of 0; if parsing fails,
                // TryParse sets it to 0.
                int.TryParse(m_ContentHandler.Find("burn_mediaNbr").ToString(), out nbNeededMedia);
            }
            if (m_ContentHandler.ContainsKey("burn_mediaIdx"))
            {
                // mediaIndex is the 1-based number shown in the title, so it defaults to 1 when
                // the key is absent; a failed parse leaves 0.
                int.TryParse(m_ContentHandler.Find("burn_mediaIdx").ToString(), out mediaIndex);
            }
            else
            {
                mediaIndex = 1;
            }
            changeLabel();
            // With mediaIndex 1 and nbNeededMedia 3, the title reads as disc 1 of 3, per the
            // IDS_MISC_003 format.
            changeTitleLabel(mediaIndex);
            resetControl();
            hookUpBurning();
        }

        public ADM005()
        {
            InitializeComponent();
        }

        // add task specific information, re-set controls, display...
        private void resetControl()
        {
            // Returns the screen to its start state: tray panel hidden, Cancel shown and enabled,
            // Finish hidden, and the retry guard cleared. It then rebuilds the four tasks. Each
            // loadFile comes before the getLabel calls for labels in that file.
            pnlTrayReload.Visible = false;
            updateProgressBarValue(0);
            btnCancel.Enabled = true;
            btnCancel.Visible = true;
            btnFinish.Visible = false;
            reBurnOnFailed = false;
            // add task, define state etc.
            List<SftTask> tasks = new List<SftTask>();
            m_LabelTool.loadFile("rmc.lgg");
            tasks.Add(SftTasksDisplayer.MAKE_TASK(m_LabelTool.getLabel("IDS_RMC_030")));
            // Each task gets a fixed control name (Init, Collected, Writing, Verify), set after it
            // is added so tasks[Count-1] is the new task.
            renameControlHelper.changeNameControl("Init", tasks[tasks.Count-1]);
            m_LabelTool.loadFile("misc.lgg");
            tasks.Add(SftTasksDisplayer.MAKE_TASK(m_LabelTool.getLabel("IDS_MISC_004")));
            renameControlHelper.changeNameControl("Collected", tasks[tasks.Count - 1]);
            tasks.Add(SftTasksDisplayer.MAKE_TASK(m_LabelTool.getLabel("IDS_MISC_005")));
            renameControlHelper.changeNameControl("Writing", tasks[tasks.Count - 1]);
            tasks.Add(SftTasksDisplayer.MAKE_TASK(m_LabelTool.getLabel("IDS_MISC_006")));
            renameControlHelper.changeNameControl("Verify", tasks[tasks.Count - 1]);
            taskDisp.Tasks = tasks;
            
            // Every child control of the progress bar gets the same name, ADM005_PGB.
            foreach(Control ctrl in taskDisp.ProgressBar.Controls)
            {
                renameControlHelper.changeNameControl("ADM005_PGB", ctrl);
            }

            taskDisp.resetTasks();

            // After resetTasks, the bar is set to 50 and the first task, if any, is marked as in
            // progress.
            updateProgressBarValue(50);
            if (taskDisp.CurrentTask != null)
            {
                taskDisp.CurrentTask.State = SftTask.TaskState.Progress;
            }
        }

        private void hookUpBurning()
        {   // hook up to brcc and register to rmchandler
            // Marks the host as running before the handler is registered. The same rmcH is
            // registered twice, under RmcHandler2.HIGHID and under 0.
            resetControl();
            m_FlowManager.m_HostForm.IsProcessRunning = true;
            rmcH = new RmcHandler2(m_BRCCHandler, m_ContentHandler);
            InitRmcEvents();
            m_BRCCHandler.Register(rmcH, RmcHandler2.HIGHID);
            m_BRCCHandler.Register(rmcH, 0);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // On Yes, this only sets dwRetVal to 0, shows the wait cursor and disables Cancel; it
            // does not call endProcess. displayMessage later restores the default cursor.
            m_LabelTool.loadFile("Misc.lgg");
            DialogResult result = MessageBox.Show(m_LabelTool.getLabel("IDS_MISC_016"),
                    m_LabelTool.getLabel("IDS_MISC_017"),
                    MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
            if (result == DialogResult.Yes)
            {
                m_BRCCHandler.dwRetVal = 0u;
                Cursor = Cursors.WaitCursor;
                btnCancel.Enabled = false;
            }
        }

        private void InitRmcEvents()
        {
            // The burn-init-started and wait-for-media-canceled events both map to
            // CancelMediaCreationFunc, so each shows the cancel message and ends the process.
            rmcH.NotifyBurnInitStartedFunc = this.CancelMediaCreationFunc;
            rmcH.CreateIsoBeginFunc = this.CreateIsoBeginFunc;
            // The ISO, burn and verification progress callbacks all feed the same bar through
            // updateProgressBarValue.
            rmcH.CreateIsoProgressFunc      = this.updateProgressBarValue;
            rmcH.CreateIsoErrorFunc         = this.CreateIsoErrorFunc;
            rmcH.BurnIsoBeginFunc           = this.BurnIsoBeginFunc;
            rmcH.BurnIsoProgressFunc        = this.updateProgressBarValue;
            rmcH.BurnErrorFunc              = this.BurnErrorFunc;
            // An anonymous method with no parameter list converts to any delegate type without out
            // parameters, so this slot can carry arguments that PleaseInsertMediaFunc ignores.
            rmcH.PleaseInsertMediaFunc      = delegate { this.PleaseInsertMediaFunc(); };
            rmcH.WaitForMediaCanceledFunc   = this.CancelMediaCreationFunc;
            rmcH.BeginMediaCreationFunc     = this.BeginMediaCreationFunc;
            rmcH.EndMediaCreationFunc       = this.EndMediaCreationFunc;
            rmcH.CancelMediaCreationFunc    = this.CancelMediaCreationFunc;
            rmcH.ErrorDiskFullFunc          = this.ErrorDiskFullFunc;

            rmcH.VerificationStartFunc = this.VerificationStartFunc;
            rmcH.VerificationProgressFunc = this.updateProgressBarValue;
            rmcH.VerificationEndFunc = this.VerificationEndFunc;
            rmcH.VerificationErrorFunc = this.VerificationErrorFunc;
            rmcH.NotifyBurnTrayReloadFunc = this.NotifyBurnTrayReloadFunc;

            rmcH.QueryRetryOnBurningErrorFunc   = this.QueryRetryOnBurningErrorFunc;
            rmcH.ReUseIsoFunc = this.ReUseIsoFunc;
            rmcH.FailureGenericDeviceErrorFunc  = this.FailureGenericDeviceErrorFunc;
            rmcH.FailureInvalidEngineFunc       = this.FailureInvalidEngineFunc;
            rmcH.FailureNoODDDeviceFunc         = this.FailureNoODDDeviceFunc;
            rmcH.FailureNoODDManagerFunc        = this.FailureNoODDManagerFunc;
        }

        private void updateProgressBarValue(int value)
        {
            // The value goes straight to the progress bar; its range is whatever that control
            // accepts.
            taskDisp.ProgressBar.Value = value;
        }

        // ==================== callbacks from RmcHanler

        private void CreateIsoBeginFunc()
        {
            // Shows the previous task as full at 100 before validateTaskAndGoNext ends it and
            // starts the next task, then resets the bar to 0.
            updateProgressBarValue(100);
            validateTaskAndGoNext();
            if (taskDisp.CurrentTask != null)
            {
                taskDisp.CurrentTask.State = SftTask.TaskState.Progress;
            }
            updateProgressBarValue(0);
        }

        private void CreateIsoErrorFunc()
        {
            displayMessage(SftProcessResult.ResultState.Error, m_LabelTool.getLabel("IDS_MISC_034"));
        }

        private void BurnIsoBeginFunc()
        {
            // Clearing reBurnOnFailed lets QueryRetryOnBurningErrorFunc ask once more in this new
            // phase.
            reBurnOnFailed = false;
            validateTaskAndGoNext();
            updateProgressBarValue(0);
        }

        private void BurnErrorFunc()
        {
            displayMessage(SftProcessResult.ResultState.Error, m_LabelTool.getLabel("IDS_MISC_018"));
        }

        private void VerificationStartFunc()
        {
            reBurnOnFailed = false;
            validateTaskAndGoNext();
            updateProgressBarValue(0);
            // Hides the tray-reload panel that NotifyBurnTrayReloadFunc showed.
            pnlTrayReload.Visible = false;
        }

        private void VerificationEndFunc()
        {
            // Ends the verify task but shows no result; the success message comes from
            // EndMediaCreationFunc.
            updateProgressBarValue(100);
            if (taskDisp.CurrentTask != null)
            {
                taskDisp.CurrentTask.State = SftTask.TaskState.End;
            }
        }

        private void VerificationErrorFunc()
        {
            displayMessage(SftProcessResult.ResultState.Error, m_LabelTool.getLabel("IDS_MISC_015"));
        }

        private void CancelMediaCreationFunc()
        {
            displayMessage(SftProcessResult.ResultState.Error, m_LabelTool.getLabel("IDS_MISC_037"));
            endProcess();
        }

        private void PleaseInsertMediaFunc()
        {
            // Leaves this screen for the FFB008 step.
            Goto("FFB008");
        }

        private void ErrorDiskFullFunc()
        {
            // Uses the same IDS_MISC_034 text as the ISO creation error and, unlike the Failure
            // handlers, does not call endProcess.
            displayMessage(SftProcessResult.ResultState.Error, m_LabelTool.getLabel("IDS_MISC_034"));
        }

        private void BeginMediaCreationFunc(int mediaIndex, int mediaNeeded)
        {
            // The mediaIndex parameter hides the field and is 0-based here. For example, 0 gives a
            // title of disc 1; the field itself is not updated.
            resetControl();
            changeTitleLabel(mediaIndex + 1);
        }

        private void EndMediaCreationFunc()
        {
            RealEndMediaCreationFunc();
        }

        private void RealEndMediaCreationFunc()
        {
            UILoger.Log("RealEndMediaCreationFunc");
            UILoger.Log("RealEndMediaCreationFunc");
            // rmc.lgg must be loaded before IDS_RMC_095 is read; logEndOkStatus then switches back
            // to Misc.lgg.
            m_LabelTool.loadFile("rmc.lgg");
            displayMessage(SftProcessResult.ResultState.Success, m_LabelTool.getLabel("IDS_RMC_095"));
            UILoger.Log("DELETE TEMP FILES");
            endProcess();
        }

        private void NotifyBurnTrayReloadFunc()
        {
            pnlTrayReload.Visible = true;
        }

        private void QueryRetryOnBurningErrorFunc()
        {
            // Asks at most once per phase and never while a prompt is open. reBurnOnFailed is
            // cleared again by resetControl, BurnIsoBeginFunc and VerificationStartFunc.
            if (!isMsgBoxOpen && !reBurnOnFailed)
            {
                // dwRetVal is set to 0 before the dialog, then overwritten by the answer: Yes
                // gives 3 and marks rmcH as waiting for media, No gives 2.
                m_BRCCHandler.dwRetVal = 0u;
                isMsgBoxOpen = true;
                reBurnOnFailed = true;
                DialogResult result = MessageBox.Show(m_LabelTool.getLabel("IDS_MISC_033"),
                    m_LabelTool.getLabel("IDS_MISC_032"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    m_BRCCHandler.dwRetVal = 3u;
                    rmcH.CurrentStatus = RmcHandler2.RmcCurrentStatus.WaitingForMedia;
                }
                else
                {
                    m_BRCCHandler.dwRetVal = 2u;
                }

                isMsgBoxOpen = false;
            }
        }

        private void ReUseIsoFunc()
        {
            // Answers the reuse query with 2, the same value QueryRetryOnBurningErrorFunc sends
            // for No.
            m_BRCCHandler.dwRetVal = 2u;
        }

        private void FailureGenericDeviceErrorFunc()
        {
            // The four Failure handlers share one pattern: load rmc.lgg, show one of IDS_RMC_136
            // to 139 as an error, then end the process.
            m_LabelTool.loadFile("rmc.lgg");
            displayMessage(SftProcessResult.ResultState.Error, m_LabelTool.getLabel("IDS_RMC_136"));
            endProcess();
        }

        private void FailureInvalidEngineFunc()
        {
            m_LabelTool.loadFile("rmc.lgg");
            displayMessage(SftProcessResult.ResultState.Error, m_LabelTool.getLabel("IDS_RMC_137"));
            endProcess();
        }

        private void FailureNoODDManagerFunc()
        {
            m_LabelTool.loadFile("rmc.lgg");
            displayMessage(SftProcessResult.ResultState.Error, m_LabelTool.getLabel("IDS_RMC_138"));
            endProcess();
        }

        private void FailureNoODDDeviceFunc()
        {
            m_LabelTool.loadFile("rmc.lgg");
            displayMessage(SftProcessResult.ResultState.Error, m_LabelTool.getLabel("IDS_RMC_139"));
            endProcess();
        }

        private void validateTaskAndGoNext()
        {
            // Ends the current task, if any, starts the next one if NextTask returns one, and
            // resets the bar to 0.
            if (taskDisp.CurrentTask != null)
            {
                taskDisp.CurrentTask.State = SftTask.TaskState.End;
            }
            SftTask newTask = taskDisp.NextTask();
            if (newTask != null)
            {
                newTask.State = SftTask.TaskState.Progress;
            }
            updateProgressBarValue(0);
        }

        private void displayMessage(SftProcessResult.ResultState state, string message)
        {
            // Sets the displayed result and builds a log entry. burn_mediaNbr and burn_mediaType
            // are read with direct casts, so both entries must exist and hold an int and an
            // ST_MEDIA_TYPE. Otherwise the cast throws.
            taskDisp.ProcessResult.Result = state;
            taskDisp.ProcessResult.ResultMessage = message;
            log2Save = new LogInfo();
            log2Save.ComponentId = LogInfo.Component.MANUAL_BURN;
            log2Save.NbMedia = (int)m_ContentHandler.Find("burn_mediaNbr");
            log2Save.MediaType = (ST_MEDIA_TYPE)m_ContentHandler.Find("burn_mediaType");
            log2Save.ResultMessage = taskDisp.ProcessResult.ResultMessage;
            if (state == SftProcessResult.ResultState.Success)
            {
                logEndOkStatus();
                // Success records the current time for the RMC dashboard entry and ends the
                // current task; the else branch marks it as Error. Both branches expect
                // taskDisp.CurrentTask to be set.
                DashBoardInfoHandler.SaveDashBoardInfo(DashBoardType.RMC, DateTime.Now);
                taskDisp.CurrentTask.State = SftTask.TaskState.End;
            }
            else
            {
                logEndErrorStatus();
                taskDisp.CurrentTask.State = SftTask.TaskState.Error;
            }
            // Restores the default cursor, undoing the wait cursor set by btnCancel_Click.
            Cursor = Cursors.Default;
        }

        private void endProcess()
        {
            // Sets the process flag, deletes backup files and pops burn_mediaIdx, so the next
            // InitForm without that key starts at index 1. It then clears the host's running state
            // and swaps Cancel for Finish.
            RunningProcessManagement.SetFlagOk();
            FileBackupHandler backup = new FileBackupHandler(m_BRCCHandler);
            backup.DeleteBackupFiles();
            m_ContentHandler.Pop("burn_mediaIdx");
            m_FlowManager.m_HostForm.IsProcessRunning = false;
            btnCancel.Visible = false;
            btnFinish.Visible = true;
        }

        private void logEndOkStatus()
        {
            // For success, the log message is the result message itself. Misc.lgg is reloaded so
            // later getLabel calls read from it.
            log2Save.Type = LogInfo.LogType.INFO;
            log2Save.Message = log2Save.ResultMessage;
            ActivityLogHandler.addLog(log2Save);
            m_LabelTool.loadFile("Misc.lgg");
        }

        private void logEndErrorStatus()
        {
            // The error message comes from backup.lgg, so that file is loaded first and Misc.lgg
            // restored at the end.
            m_LabelTool.loadFile("backup.lgg");
            log2Save.Type = LogInfo.LogType.ERROR;
            log2Save.Message = m_LabelTool.getCommonLabel("IDS_DS_084");
            log2Save.ResultMessage = taskDisp.ProcessResult.ResultMessage;
            ActivityLogHandler.addLog(log2Save);
            m_LabelTool.loadFile("Misc.lgg");
        }

        private void changeLabel()
        {
            m_LabelTool.loadFile("Misc.lgg");
            btnCancel.Text = m_LabelTool.getCommonLabel("IDS_DS_029");
            btnFinish.Text = m_LabelTool.getCommonLabel("IDS_DS_036");
            lblTrayReload.Text = m_LabelTool.getLabel("IDS_MISC_014");
            
            // A non-blank media type gets the IDS_MISC_007 description; a blank one gets
            // IDS_MISC_035.
            ST_MEDIA_TYPE mediaType = (ST_MEDIA_TYPE)m_ContentHandler.Find("burn_mediaType");
            if (mediaType != ST_MEDIA_TYPE.ST_MEDIA_BLANK)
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
            // Fills the IDS_MISC_003 format with the 1-based index and nbNeededMedia, for example
            // 2 and 3.
            lblTitle.Text = String.Format(m_LabelTool.getLabel("IDS_MISC_003"),
                mediaIndex, nbNeededMedia);
        }

        private void btnFinish_Click(object sender, EventArgs e)
        {
            // Restores the menu and nav bar disabled in InitForm, then resets the flow.
            EnableDisabledMenu(true);
            EnableDisabledNavBar(true);
            m_FlowManager.ResetFlow();
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on an explicit dispose, then lets the base
            // class release the rest.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FFB006));
            this.paneTitle = new System.Windows.Forms.FlowLayoutPanel();
            this.lblTitle = new ValtaDor.sftLabel();
            this.paneBtn = new ValtaDor.sftButtonBar();
            this.btnCancel = new ValtaDor.sftButton();
            this.btnFinish = new ValtaDor.sftButton();
            this.pnlTrayReload = new System.Windows.Forms.Panel();
            this.picWaiting = new System.Windows.Forms.PictureBox();
            this.lblTrayReload = new System.Windows.Forms.Label();
            this.taskDisp = new ValtaDor.SftTasksDisplayer();
            this.paneTitle.SuspendLayout();
            this.paneBtn.SuspendLayout();
            this.pnlTrayReload.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picWaiting)).BeginInit();
            this.SuspendLayout();
            // 
            // paneTitle
            // 
            this.paneTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.paneTitle.Controls.Add(this.lblTitle);
            this.paneTitle.Location = new System.Drawing.Point(10, 10);
            this.paneTitle.Name = "paneTitle";
            this.paneTitle.Size = new System.Drawing.Size(543, 45);
            this.paneTitle.TabIndex = 22;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(143)))), ((int)(((byte)(180)))));
            this.lblTitle.Location = new System.Drawing.Point(3, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.StyleName = "HeaderLabel";
            this.lblTitle.Size = new System.Drawing.Size(165, 20);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Creating disc 1 of 1";
            // 
            // paneBtn
            // 
            this.paneBtn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.paneBtn.BackColor = System.Drawing.Color.Gainsboro;
            this.paneBtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("paneBtn.BackgroundImage")));
            this.paneBtn.Controls.Add(this.btnCancel);
            this.paneBtn.Controls.Add(this.btnFinish);
            this.paneBtn.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.paneBtn.Location = new System.Drawing.Point(0, 532);
            this.paneBtn.Margin = new System.Windows.Forms.Padding(0);
            this.paneBtn.Name = "paneBtn";
            this.paneBtn.Size = new System.Drawing.Size(563, 40);
            this.paneBtn.TabIndex = 0;
            this.paneBtn.Padding = new System.Windows.Forms.Padding(5);
            // 
            // btnCancel
            // 
            this.btnCancel.AutoSize = true;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnCancel.Location = new System.Drawing.Point(475, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.StyleName = "sftButtonBar";
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.HelpID = null;
            // 
            // btnFinish
            // 
            this.btnFinish.AutoSize = true;
            this.btnFinish.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnFinish.Location = new System.Drawing.Point(394, 8);
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Size = new System.Drawing.Size(75, 26);
            this.btnFinish.StyleName = "sftButtonBar";
            this.btnFinish.TabIndex = 0;
            this.btnFinish.Text = "Finish";
            this.btnFinish.UseVisualStyleBackColor = true;
            this.btnFinish.Click += new System.EventHandler(this.btnFinish_Click);
            this.btnFinish.HelpID = null;
            // 
            // pnlTrayReload
            // 
            this.pnlTrayReload.Controls.Add(this.picWaiting);
            this.pnlTrayReload.Controls.Add(this.lblTrayReload);
            this.pnlTrayReload.Location = new System.Drawing.Point(47, 74);
            this.pnlTrayReload.Name = "pnlTrayReload";
            this.pnlTrayReload.Size = new System.Drawing.Size(452, 248);
            this.pnlTrayReload.TabIndex = 27;
            // 
            // picWaiting
            // 
            this.picWaiting.Image = ((System.Drawing.Image)(resources.GetObject("picWaiting.Image")));
            this.picWaiting.Location = new System.Drawing.Point(200, 139);
            this.picWaiting.Name = "picWaiting";
            this.picWaiting.Size = new System.Drawing.Size(48, 48);
            this.picWaiting.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picWaiting.TabIndex = 23;
            this.picWaiting.TabStop = false;
            // 
            // lblTrayReload
            // 
            this.lblTrayReload.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTrayReload.AutoSize = true;
            this.lblTrayReload.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblTrayReload.Location = new System.Drawing.Point(63, 68);
            this.lblTrayReload.Name = "lblTrayReload";
            this.lblTrayReload.Size = new System.Drawing.Size(320, 16);
            this.lblTrayReload.TabIndex = 0;
            this.lblTrayReload.Text = "Please re insert the ejected media to start verification";
            this.lblTrayReload.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // taskDisp
            // 
            this.taskDisp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.taskDisp.CurrentTask = null;
            this.taskDisp.CurrentTaskIndex = 0;
            this.taskDisp.Location = new System.Drawing.Point(10, 60);
            this.taskDisp.Message = "";
            this.taskDisp.Name = "taskDisp";
            this.taskDisp.Size = new System.Drawing.Size(543, 440);
            this.taskDisp.TabIndex = 34;
            this.taskDisp.Tasks = null;
            // 
            // ADM005
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.taskDisp);
            this.Controls.Add(this.paneBtn);
            this.Controls.Add(this.paneTitle);
            this.Controls.Add(this.pnlTrayReload);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ADM003";
            this.Controls.SetChildIndex(this.pnlTrayReload, 0);
            this.Controls.SetChildIndex(this.paneTitle, 0);
            this.Controls.SetChildIndex(this.paneBtn, 0);
            this.Controls.SetChildIndex(this.taskDisp, 0);
            this.paneTitle.ResumeLayout(false);
            this.paneTitle.PerformLayout();
            this.paneBtn.ResumeLayout(false);
            this.paneBtn.PerformLayout();
            this.pnlTrayReload.ResumeLayout(false);
            this.pnlTrayReload.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picWaiting)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        /// <summary>
        /// Burn handler created in hookUpBurning; its callbacks are bound in InitRmcEvents.
        /// </summary>
        private RmcHandler2 rmcH;
        /// <summary>
        /// Total media count for the title, read once in InitForm.
        /// </summary>
        private int nbNeededMedia;
        private int mediaIndex;
        /// <summary>
        /// True only while the retry dialog is open, so a repeated query cannot open a second
        /// dialog.
        /// </summary>
        private bool isMsgBoxOpen;
        private LogInfo log2Save;
        /// <summary>
        /// Set once the retry prompt has been shown in the current phase; cleared at each phase
        /// start.
        /// </summary>
        private bool reBurnOnFailed;

        private System.ComponentModel.IContainer components;
        private ValtaDor.sftButtonBar paneBtn;
        private System.Windows.Forms.FlowLayoutPanel paneTitle;
        private ValtaDor.sftLabel lblTitle;
        private System.Windows.Forms.Panel pnlTrayReload;
        private System.Windows.Forms.Label lblTrayReload;
        private System.Windows.Forms.PictureBox picWaiting;
        private ValtaDor.SftTasksDisplayer taskDisp;
        private ValtaDor.sftButton btnFinish;
        private ValtaDor.sftButton btnCancel;
    }
}
