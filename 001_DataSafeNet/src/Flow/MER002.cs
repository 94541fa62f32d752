/*
 * Runs a merge of system backup images as one page of a wizard flow. InitForm sets the texts,
 * builds a single task and records MERGE as the last running process. It then asks a
 * LocalBackupHandler for the repository location, and the answer arrives in
 * GetFsbLocationDoneFunc. That callback either starts LaunchMerge or reports an error. The merge
 * reports progress and its end through MergeUpdatePositionFunc and MergeFinishFunc, and every
 * outcome passes through DisplayMessage, which fills the shared _log2Save, writes the activity log
 * and calls EndProcess.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ValtaDor;

namespace DataSafe.Net.Flow
{
    public class MER002 : DynamicForm
    {
        /// <summary>
        /// Set in ChangeLabel and passed to MergeFileStructure, so InitForm must run before
        /// LaunchMerge.
        /// </summary>
        string _strMergeLabel = "";
        private STUICore.LocalBackupHandler _lbh;
        /// <summary>
        /// Filled in stages: LaunchMerge sets NbRepoTreated, MergeFinishFunc sets ComponentId,
        /// DisplayMessage sets Location, and the two Log methods set Type and Message before adding
        /// it. It is created in InitForm, so no callback may run before that.
        /// </summary>
        private STUICore.LogInfo _log2Save;
        private System.ComponentModel.IContainer components;
        private sftButtonBar bottomBar;
        private sftButton btnCancel;
        private sftButton btnNext;
        private sftButton btnBack;
        private FlowLayoutPanel flowLayoutPanel1;
        private sftLabel lblTitle;
        private SftTasksDisplayer taskDisp;
        private sftButton btnFinish;
        private TableLayoutPanel tlpGeneralMER002;

        public MER002()
        {
            this.InitializeComponent();
        }

        public override void InitForm()
        {
            ChangeLabel();
            this.btnCancel.Visible = true;
            this.btnFinish.Visible = false;

            List<SftTask> ltask = new List<SftTask>
                                    {
                                        SftTasksDisplayer.MAKE_TASK(m_LabelTool.getLabel("IDS_MER_007"))
                                   };

            // Applies to the last task in the list, which here is the single task built just
            // above.
            BusinessClasses.Misc.renameControlHelper.changeNameControl("Fusion", ltask[(ltask.Count - 1)]);

            this.taskDisp.Tasks = ltask;
            foreach (Control ctrlRen in taskDisp.ProgressBar.Controls)
            {
                BusinessClasses.Misc.renameControlHelper.changeNameControl("MER002_PGB", ctrlRen);
            }

            taskDisp.resetTasks();
            _log2Save = new STUICore.LogInfo();
            STUICore.RunningProcessManagement.SaveLastRunningProcess(STUICore.LogInfo.Component.MERGE);
            _lbh = new STUICore.LocalBackupHandler(m_BRCCHandler);
            // The callback is attached before GetFsbLocation is called so the location result
            // reaches this page.
            _lbh.GetFsbLocationDoneFunc = new STUICore.LocalBackupHandler.GetFsbLocationDoneFunction(GetFsbLocationDoneFunc);
            _lbh.GetFsbLocation();
        }

        private void ChangeLabel()
        {
         
            this.btnBack.Text = m_LabelTool.getCommonLabel("IDS_DS_025");
            this.btnNext.Text = m_LabelTool.getCommonLabel("IDS_DS_039"); ;
            this.btnCancel.Text = m_LabelTool.getCommonLabel("IDS_DS_029");
            this.btnFinish.Text = m_LabelTool.getCommonLabel("IDS_DS_036");
            this.lblTitle.Text = m_LabelTool.getLabel("IDS_MER_004");
            _strMergeLabel = m_LabelTool.getLabel("IDS_MER_013");
            this.taskDisp.Message = m_LabelTool.getLabel("IDS_MER_006");
            this.taskDisp.ProgressBar.Description = m_LabelTool.getLabel("IDS_MER_005");
            this.taskDisp.ProgressBar.CompletionPattern = m_LabelTool.getCommonLabel("IDS_DS_082");
        }

        private void BtnNextClick1(object sender, EventArgs e)
        {
            this.GotoNext("MER003");
        }

        private void GetFsbLocationDoneFunc(bool isRepoLocationMissing, STUICore.DrvInfo repoLocationInfo)
        {

            // The location is stored even when it is reported missing, so DisplayMessage can copy
            // it into the log on the error path as well.
            m_ContentHandler.SystemBackup.CurrentRepoLocation = repoLocationInfo;

            if (!isRepoLocationMissing)
            {
                LaunchMerge();
                return;
            }
            STUICore.UILoger.Log("Repo location is missing");
            this.DisplayMessage(SftProcessResult.ResultState.Error, m_LabelTool.getLabel("IDS_MER_017"));
        }

        private void LaunchMerge()
        {
            m_FlowManager.m_HostForm.IsProcessRunning = true;
            // Detaches the location callback once the merge starts, so this page stops receiving
            // location results.
            _lbh.GetFsbLocationDoneFunc = null;
            STUICore.UILoger.Log("launchMerge()");
            STUICore.PathHelper.GetRecoveryPartitionLetterPath();

            int countRepos = STUICore.RepoTools.GetCountRepos();

            // A merge needs at least three images. With fewer, this reports an error through
            // DisplayMessage, which ends the process.
            if (countRepos < 3)
            {
                STUICore.UILoger.Log("Error calling Merge System Backup when number of images < 3");
                this.DisplayMessage(SftProcessResult.ResultState.Error, m_LabelTool.getLabel("IDS_MER_009"));
                return;
            }

            // With 5 repositories this records 4 and passes 1 and 4 to MergeFileStructure.
            _log2Save.NbRepoTreated = countRepos - 1;

            STUICore.MergeFileStructure mfs = new STUICore.MergeFileStructure(_strMergeLabel,
                                                                              1,
                                                                              (countRepos - 1),
                                                                              m_ContentHandler.SystemBackup.CurrentRepoLocation.FullPathRepoLocation,
                                                                              this.m_FlowManager.m_HostForm.Configuration.Incrementals);

            STUICore.MergeSystemBackup merge = new STUICore.MergeSystemBackup(m_BRCCHandler);
            merge.MergeUpdatePositionFunc = new STUICore.MergeSystemBackup.MergeUpdatePositionFunction(MergeUpdatePositionFunc);
            merge.MergeFinishFunc = new STUICore.MergeSystemBackup.MergeFinishFunction(MergeFinishFunc);

            // Menus and the nav bar stay disabled while the merge runs. MergeFinishFunc and
            // EndProcess enable them again.
            this.EnableDisabledMenu(false);
            this.EnableDisabledNavBar(false);
            this.btnFinish.Enabled = true;
            merge.MergeRecoveryPoint(mfs);

            taskDisp.CurrentTask.State = SftTask.TaskState.Progress;
        }

        private void MergeUpdatePositionFunc(int position)
        {
            STUICore.UILoger.Log("MergeUpdatePositionFunc(" + position + ")");
            // The reported position is assigned to the progress bar value unchanged.
            taskDisp.ProgressBar.Value = position;
        }

        private void MergeFinishFunc(int errorCode)
        {
            this.EnableDisabledMenu(true);
            this.EnableDisabledNavBar(true);
            STUICore.UILoger.Log("END MERGE : Error code = " + errorCode);
            _log2Save.ComponentId = STUICore.LogInfo.Component.MERGE;
            // Only zero counts as success. Any other code shows IDS_MER_009, the same label used
            // when there are fewer than three images.
            if (errorCode == 0)
            {
                this.DisplayMessage(SftProcessResult.ResultState.Success, m_LabelTool.getLabel("IDS_MER_008"));
                return;
            }

            this.DisplayMessage(SftProcessResult.ResultState.Error, m_LabelTool.getLabel("IDS_MER_009"));
        }

        /// <summary>
        /// Every end path funnels through here. It sets the shown result, copies the repo location
        /// into the log entry, writes an INFO or ERROR log, sets the task to End or Error, and then
        /// calls EndProcess.
        /// </summary>
        private void DisplayMessage(SftProcessResult.ResultState state, string message)
        {
            taskDisp.ProcessResult.Result = state;
            taskDisp.ProcessResult.ResultMessage = message;
            _log2Save.Location = m_ContentHandler.SystemBackup.CurrentRepoLocation;
            if (state == SftProcessResult.ResultState.Success)
            {
                LogEndOkStatus();
                taskDisp.CurrentTask.State = SftTask.TaskState.End;
            }
            else
            {
                LogEndErrorStatus();
                taskDisp.CurrentTask.State = SftTask.TaskState.Error;
            }
            this.Cursor = Cursors.Default;
            EndProcess();
        }

        /// <summary>
        /// Clears the IsProcessRunning flag set in LaunchMerge. It also swaps the hidden Finish
        /// button in for Cancel, which is the only way left to leave the page.
        /// </summary>
        private void EndProcess()
        {
            STUICore.RunningProcessManagement.SetFlagOk();
            this.taskDisp.Message = "";
            this.btnCancel.Visible = false;
            this.btnFinish.Visible = true;
            this.btnFinish.Enabled = true;
            m_FlowManager.m_HostForm.IsProcessRunning = false;
            this.EnableDisabledMenu(true);
            this.EnableDisabledNavBar(true);
        }

        private void LogEndOkStatus()
        {
            _log2Save.Type = STUICore.LogInfo.LogType.INFO;

            string complete_message = this.taskDisp.ProcessResult.ResultMessage;
            // The result text is split on CRLF and the second line is logged when there is one.
            // For example, "A\r\nB\r\nC" logs "B" and "A" logs "A".
            string[] lines = System.Text.RegularExpressions.Regex.Split(complete_message, "\r\n");
            if (lines.Length > 1)
                _log2Save.Message = lines[1];
            else
                _log2Save.Message = (lines.Length > 0) ? lines[0] : complete_message;

            STUICore.ActivityLogHandler.addLog(_log2Save);
        }

        private void LogEndErrorStatus()
        {
            _log2Save.Type = STUICore.LogInfo.LogType.ERROR;
            // Error entries log a common label as Message and keep the shown result text
            // separately in ResultMessage.
            _log2Save.Message = m_LabelTool.getCommonLabel("IDS_DS_084");
            _log2Save.ResultMessage = this.taskDisp.ProcessResult.ResultMessage;
            STUICore.ActivityLogHandler.addLog(_log2Save);
        }

        /// <summary>
        /// Re-enables navigation before resetting the flow, since the flow restarts from this
        /// finished page.
        /// </summary>
        private void BtnFinishClick(object sender, EventArgs e)
        {
            this.EnableDisabledMenu(true);
            this.EnableDisabledNavBar(true);
            m_FlowManager.ResetFlow();

        }

        /// <summary>
        /// Releases the designer component container before base disposal.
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
        /// Builds a three-row table: a 48-pixel title row, the task display filling the middle row,
        /// and a 47-pixel button bar. All four buttons start disabled. Back and Next are hidden,
        /// and Finish stays hidden until EndProcess shows it.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MER002));
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.lblTitle = new sftLabel();
            this.bottomBar = new sftButtonBar();
            this.btnFinish = new sftButton();
            this.btnCancel = new sftButton();
            this.btnNext = new sftButton();
            this.btnBack = new sftButton();
            this.taskDisp = new SftTasksDisplayer();
            this.tlpGeneralMER002 = new TableLayoutPanel();
            this.flowLayoutPanel1.SuspendLayout();
            this.bottomBar.SuspendLayout();
            this.tlpGeneralMER002.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.lblTitle);
            this.flowLayoutPanel1.Dock = DockStyle.Fill;
            this.flowLayoutPanel1.Location = new Point(4, 4);
            this.flowLayoutPanel1.Margin = new Padding(4, 4, 4, 4);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new Size(743, 40);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = Color.FromArgb(105, 143, 180);
            this.lblTitle.Location = new Point(4, 0);
            this.lblTitle.Margin = new Padding(4, 0, 4, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(154, 25);
            this.lblTitle.StyleName = "HeaderLabel";
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "IDS_MER_004";
            // 
            // bottomBar
            // 
            this.bottomBar.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
            this.bottomBar.BackColor = Color.Gainsboro;
            this.bottomBar.BackgroundImage = ((Image)(resources.GetObject("bottomBar.BackgroundImage")));
            this.bottomBar.Controls.Add(this.btnFinish);
            this.bottomBar.Controls.Add(this.btnCancel);
            this.bottomBar.Controls.Add(this.btnNext);
            this.bottomBar.Controls.Add(this.btnBack);
            this.bottomBar.FlowDirection = FlowDirection.RightToLeft;
            this.bottomBar.Location = new Point(0, 658);
            this.bottomBar.Margin = new Padding(0);
            this.bottomBar.Name = "bottomBar";
            this.bottomBar.Padding = new Padding(7, 6, 7, 6);
            this.bottomBar.Size = new Size(751, 47);
            this.bottomBar.TabIndex = 2;
            // 
            // btnFinish
            // 
            this.btnFinish.AutoSize = true;
            this.btnFinish.Enabled = false;
            this.btnFinish.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.btnFinish.HelpID = null;
            this.btnFinish.Location = new Point(633, 10);
            this.btnFinish.Margin = new Padding(4, 4, 4, 4);
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Size = new Size(100, 32);
            this.btnFinish.StyleName = "sftButtonBar";
            this.btnFinish.TabIndex = 3;
            this.btnFinish.Text = "Finish";
            this.btnFinish.UseVisualStyleBackColor = true;
            this.btnFinish.Visible = false;
            this.btnFinish.WordWrap = false;
            this.btnFinish.Click += new EventHandler(this.BtnFinishClick);
            // 
            // btnCancel
            // 
            this.btnCancel.AutoSize = true;
            this.btnCancel.Enabled = false;
            this.btnCancel.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.btnCancel.HelpID = null;
            this.btnCancel.Location = new Point(525, 10);
            this.btnCancel.Margin = new Padding(4, 4, 4, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(100, 32);
            this.btnCancel.StyleName = "sftButtonBar";
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.WordWrap = false;
            // 
            // btnNext
            // 
            this.btnNext.AutoSize = true;
            this.btnNext.Enabled = false;
            this.btnNext.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.btnNext.HelpID = null;
            this.btnNext.Location = new Point(417, 10);
            this.btnNext.Margin = new Padding(4, 4, 4, 4);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new Size(100, 32);
            this.btnNext.StyleName = "sftButtonBar";
            this.btnNext.TabIndex = 1;
            this.btnNext.Text = "Next";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Visible = false;
            this.btnNext.WordWrap = false;
            this.btnNext.Click += new EventHandler(this.BtnNextClick1);
            // 
            // btnBack
            // 
            this.btnBack.AutoSize = true;
            this.btnBack.Enabled = false;
            this.btnBack.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.btnBack.HelpID = null;
            this.btnBack.Location = new Point(309, 10);
            this.btnBack.Margin = new Padding(4, 4, 4, 4);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new Size(100, 32);
            this.btnBack.StyleName = "sftButtonBar";
            this.btnBack.TabIndex = 0;
            this.btnBack.Text = "Back";
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.Visible = false;
            this.btnBack.WordWrap = false;
            // 
            // taskDisp
            // 
            this.taskDisp.CurrentTask = null;
            this.taskDisp.CurrentTaskIndex = 0;
            this.taskDisp.Dock = DockStyle.Fill;
            this.taskDisp.Location = new Point(4, 52);
            this.taskDisp.Margin = new Padding(4, 4, 4, 10);
            this.taskDisp.Message = "Note: This process cannot be canceled to ensure the integrity of your System Backup.";
            this.taskDisp.Name = "taskDisp";
            this.taskDisp.Size = new Size(743, 596);
            this.taskDisp.TabIndex = 1;
            this.taskDisp.Tasks = null;
            // 
            // tlpGeneralMER002
            // 
            this.tlpGeneralMER002.ColumnCount = 1;
            this.tlpGeneralMER002.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpGeneralMER002.Controls.Add(this.bottomBar, 0, 2);
            this.tlpGeneralMER002.Controls.Add(this.flowLayoutPanel1, 0, 0);
            this.tlpGeneralMER002.Controls.Add(this.taskDisp, 0, 1);
            this.tlpGeneralMER002.Dock = DockStyle.Fill;
            this.tlpGeneralMER002.Location = new Point(0, 0);
            this.tlpGeneralMER002.Name = "tlpGeneralMER002";
            this.tlpGeneralMER002.RowCount = 3;
            this.tlpGeneralMER002.RowStyles.Add(new RowStyle(SizeType.Absolute, 48F));
            this.tlpGeneralMER002.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlpGeneralMER002.RowStyles.Add(new RowStyle(SizeType.Absolute, 47F));
            this.tlpGeneralMER002.Size = new Size(751, 705);
            this.tlpGeneralMER002.TabIndex = 3;
            // 
            // MER002
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScroll = false;
            this.Controls.Add(this.tlpGeneralMER002);
            this.Margin = new Padding(5, 5, 5, 5);
            this.Name = "MER002";
            this.Controls.SetChildIndex(this.tlpGeneralMER002, 0);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.bottomBar.ResumeLayout(false);
            this.bottomBar.PerformLayout();
            this.tlpGeneralMER002.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
