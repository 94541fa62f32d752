/*
 * Wizard page shown after a recovery run that offers to restore partitions left unrestored.
 * InitForm reads the last running-process record from running.xml on the recovery partition, keeps
 * its not-restored drives in _drives, then erases that record. ChangeLabel fills every caption
 * from label files and lists those drives in the description. On Next, the restore choice pushes a
 * RestoreInfos into the shared content handler and moves to REST004; any other choice cancels the
 * wizard, first turning off future reminders if Never is picked.
 */
namespace DataSafe.Net.Flow
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;
    using ValtaDor;
    using STUICore;
    using DataSafeResources;

    public class EXTRAPART : DynamicForm
    {
        /// <summary>
        /// Drive names set by InitForm; ChangeLabel reads it, so InitForm must run first.
        /// </summary>
        private List<string> _drives;
        private IContainer components;
        private FlowLayoutPanel paneMessage;
        private sftLabel lblDesc2;
        private sftRadioButton rabRestore;
        private sftRadioButton radLater;
        private PictureBox picTitle;
        private sftLabel lblDesc1;
        private TableLayoutPanel tblMain;
        private FlowLayoutPanel paneTitle;
        private sftLabel lblTitle;
        private sftRadioButton radNever;
        private sftButtonBar bottomBar;
        private sftButton btnCancel;
        private sftButton btnNext;
        private sftButton btnBack;

        public EXTRAPART()
        {
            this.InitializeComponent();
        }

        public override void InitForm()
        {
            string recoveryPartitionPath = PathHelper.GetRecoveryPartitionLetterPath();
            string process = recoveryPartitionPath + "running.xml";

            RunningProcess RPr;
            RPr = RunningProcessManagement.GetLastRunningProcess(process);

            this._drives = RestoreHandler.GetNotRestoredPartition(RPr.DrivesNotRestored);

            // The record is read before it is erased, so the drive list is already in memory.
            RunningProcessManagement.EraseRunningProcess(process);
            ChangeLabel();
        }


        private void ChangeLabel()
        {
            this.picTitle.Image = DataSafeResources.Resources.GetImage(ResourceIDs.IDI_WIZ_BANNER);
            this.btnBack.Text = this.m_LabelTool.getCommonLabel("IDS_DS_025");
            this.btnCancel.Text = this.m_LabelTool.getCommonLabel("IDS_DS_029");
            this.btnNext.Text = this.m_LabelTool.getCommonLabel("IDS_DS_039");

            // Each getLabel group follows the loadFile it reads from, so reordering these groups
            // would mix label sources.
            this.m_LabelTool.loadFile("Toaster.lgg");
            this.radLater.Text = this.m_LabelTool.getLabel("IDS_TOAST_004");
            this.radNever.Text = this.m_LabelTool.getLabel("IDS_TOAST_005");

            this.m_LabelTool.loadFile("restore.lgg");
            this.lblTitle.Text = this.m_LabelTool.getLabel("IDS_RECOVERY_TEXT_COMPLETE");

            this.m_LabelTool.loadFile("FileRestore.lgg");
            string drives = "";

            // Joins drives with commas and puts an ampersand before the last one: ["C:", "D:",
            // "E:"] becomes "C:, D:, E:, ", is trimmed to "C:, D:, E:", then becomes "C:, D: &
            // E:". One drive stays "C:". An empty list leaves drives as "".
            if (this._drives.Count > 0)
            {
                for (int i = 0; i < this._drives.Count; i++)
                {
                    drives = drives + this._drives[i] + ", ";
                }

                int index = drives.LastIndexOf(", ");
                drives = drives.Substring(0, index);

                if (this._drives.Count > 1)
                {
                    index = drives.LastIndexOf(", ");
                    drives = drives.Substring(0, index) + " & " + drives.Substring(index + (", ").Length);
                }
            }
            // The joined drive list is the format argument.
            this.lblDesc1.Text = String.Format(this.m_LabelTool.getLabel("IDS_FR_122"), drives);
            this.rabRestore.Text = this.m_LabelTool.getLabel("IDS_FR_123");
        }


        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.GotoCancel();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            if (this.rabRestore.Checked)
            {
                RestoreInfos infos = new RestoreInfos();
                infos.RestoreChoice = RestoreInfos.RestoreChoiceOption.ConfigureRestoreData;
                this.m_ContentHandler.Push("restoreInfos", infos);

                // The history entry is added before navigating to REST004.
                this.m_FlowManager.m_HistoryHandler.AddNext("EXTRAPART");

                this.GotoNext("REST004");
                return;
            }

            if (this.radNever.Checked)
            {
                RestoreHandler.NoRemindPartitionError();
            }
            // Later and Never both end here.
            this.GotoCancel();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Restore starts checked, Back is disabled, lblDesc2 is hidden, and only Next and Cancel
        /// get click handlers.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(EXTRAPART));
            this.tblMain = new TableLayoutPanel();
            this.paneMessage = new FlowLayoutPanel();
            this.lblDesc2 = new sftLabel();
            this.rabRestore = new sftRadioButton();
            this.radLater = new sftRadioButton();
            this.picTitle = new PictureBox();
            this.lblDesc1 = new sftLabel();
            this.paneTitle = new FlowLayoutPanel();
            this.lblTitle = new sftLabel();
            this.bottomBar = new sftButtonBar();
            this.btnCancel = new sftButton();
            this.btnNext = new sftButton();
            this.btnBack = new sftButton();
            this.radNever = new sftRadioButton();
            this.tblMain.SuspendLayout();
            this.paneMessage.SuspendLayout();
            ((ISupportInitialize)(this.picTitle)).BeginInit();
            this.paneTitle.SuspendLayout();
            this.bottomBar.SuspendLayout();
            base.SuspendLayout();
            this.tblMain.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right);
            this.tblMain.ColumnCount = 2;
            this.tblMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 14f));
            this.tblMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 86f));
            this.tblMain.Controls.Add(this.paneMessage, 0, 1);
            this.tblMain.Controls.Add(this.picTitle, 0, 0);
            this.tblMain.Controls.Add(this.lblDesc1, 1, 0);
            this.tblMain.Location = new System.Drawing.Point(9, 60);
            this.tblMain.Name = "tblMain";
            this.tblMain.RowCount = 2;
            this.tblMain.RowStyles.Add(new RowStyle(SizeType.Percent, 17.75f));
            this.tblMain.RowStyles.Add(new RowStyle(SizeType.Percent, 82.25f));
            this.tblMain.Size = new System.Drawing.Size(0x21f, 0x1c9);
            this.tblMain.TabIndex = 0;
            this.tblMain.SetColumnSpan(this.paneMessage, 2);
            this.paneMessage.Controls.Add(this.lblDesc2);
            this.paneMessage.Controls.Add(this.rabRestore);
            this.paneMessage.Controls.Add(this.radLater);
            this.paneMessage.Controls.Add(this.radNever);
            this.paneMessage.Dock = DockStyle.Fill;
            this.paneMessage.FlowDirection = FlowDirection.TopDown;
            this.paneMessage.Location = new System.Drawing.Point(0, 0x51);
            this.paneMessage.Margin = new Padding(0);
            this.paneMessage.Name = "paneMessage";
            this.paneMessage.Size = new System.Drawing.Size(0x21f, 0x178);
            this.paneMessage.TabIndex = 0x2b;
            this.lblDesc2.AutoSize = true;
            this.lblDesc2.Location = new System.Drawing.Point(5, 0);
            this.lblDesc2.Margin = new Padding(5, 0, 3, 0);
            this.lblDesc2.Name = "lblDesc2";
            this.lblDesc2.Size = new System.Drawing.Size(0x4f, 13);
            this.lblDesc2.TabIndex = 2;
            this.lblDesc2.Text = "IDS_MER_003";
            this.lblDesc2.Visible = false;
            this.rabRestore.AutoSize = true;
            this.rabRestore.Checked = true;
            this.rabRestore.Location = new System.Drawing.Point(3, 0x21);
            this.rabRestore.Margin = new Padding(3, 20, 3, 3);
            this.rabRestore.Name = "rabRestore";
            this.rabRestore.Padding = new Padding(5, 0, 0, 0);
            this.rabRestore.Size = new System.Drawing.Size(0x5c, 0x11);
            this.rabRestore.TabIndex = 0x29;
            this.rabRestore.TabStop = true;
            this.rabRestore.Text = "IDS_FR_123";
            this.rabRestore.UseVisualStyleBackColor = true;
            this.radLater.AutoSize = true;
            this.radLater.Location = new System.Drawing.Point(3, 0x38);
            this.radLater.Name = "radLater";
            this.radLater.Padding = new Padding(5, 0, 0, 0);
            this.radLater.Size = new System.Drawing.Size(0x36, 0x11);
            this.radLater.TabIndex = 0x2a;
            this.radLater.Text = "Later";
            this.radLater.UseVisualStyleBackColor = true;
            this.picTitle.Location = new System.Drawing.Point(5, 3);
            this.picTitle.Margin = new Padding(5, 3, 3, 3);
            this.picTitle.Name = "picTitle";
            this.picTitle.Size = new System.Drawing.Size(0x44, 50);
            this.picTitle.SizeMode = PictureBoxSizeMode.AutoSize;
            this.picTitle.TabIndex = 0;
            this.picTitle.TabStop = false;
            this.lblDesc1.AutoSize = true;
            this.lblDesc1.Location = new System.Drawing.Point(0x51, 10);
            this.lblDesc1.Margin = new Padding(5, 10, 3, 0);
            this.lblDesc1.Name = "lblDesc1";
            this.lblDesc1.Size = new System.Drawing.Size(0x45, 13);
            this.lblDesc1.TabIndex = 1;
            this.lblDesc1.Text = "IDS_FR_122";
            this.lblDesc1.UseMnemonic = false;
            this.paneTitle.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right);
            this.paneTitle.Controls.Add(this.lblTitle);
            this.paneTitle.Location = new System.Drawing.Point(10, 10);
            this.paneTitle.Name = "paneTitle";
            this.paneTitle.Size = new System.Drawing.Size(0x21f, 0x2d);
            this.paneTitle.TabIndex = 0x26;
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(0x69, 0x8f, 180);
            this.lblTitle.Location = new System.Drawing.Point(3, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(0x81, 20);
            this.lblTitle.StyleName = "HeaderLabel";
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "IDS_MER_001";
            this.bottomBar.Anchor = ((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right);
            this.bottomBar.BackColor = System.Drawing.Color.Gainsboro;
            this.bottomBar.BackgroundImage = (System.Drawing.Image)resources.GetObject("bottomBar.BackgroundImage");
            this.bottomBar.Controls.Add(this.btnCancel);
            this.bottomBar.Controls.Add(this.btnNext);
            this.bottomBar.Controls.Add(this.btnBack);
            this.bottomBar.FlowDirection = FlowDirection.RightToLeft;
            this.bottomBar.Location = new System.Drawing.Point(2, 0x215);
            this.bottomBar.Margin = new Padding(0);
            this.bottomBar.Name = "bottomBar";
            this.bottomBar.Padding = new Padding(5);
            this.bottomBar.Size = new System.Drawing.Size(0x231, 40);
            this.bottomBar.TabIndex = 1;
            this.btnCancel.AutoSize = true;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnCancel.HelpID = null;
            this.btnCancel.Location = new System.Drawing.Point(0x1d9, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(0x4b, 0x1a);
            this.btnCancel.StyleName = "sftButtonBar";
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.WordWrap = false;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.btnNext.AutoSize = true;
            this.btnNext.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnNext.HelpID = null;
            this.btnNext.Location = new System.Drawing.Point(0x188, 8);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(0x4b, 0x1a);
            this.btnNext.StyleName = "sftButtonBar";
            this.btnNext.TabIndex = 1;
            this.btnNext.Text = "Next";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.WordWrap = false;
            this.btnNext.Click += new EventHandler(this.btnNext_Click);
            this.btnBack.AutoSize = true;
            this.btnBack.Enabled = false;
            this.btnBack.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnBack.HelpID = null;
            this.btnBack.Location = new System.Drawing.Point(0x137, 8);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(0x4b, 0x1a);
            this.btnBack.StyleName = "sftButtonBar";
            this.btnBack.TabIndex = 0;
            this.btnBack.Text = "Back";
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.WordWrap = false;
            this.radNever.AutoSize = true;
            this.radNever.Location = new System.Drawing.Point(3, 0x4f);
            this.radNever.Name = "radNever";
            this.radNever.Padding = new Padding(5, 0, 0, 0);
            this.radNever.Size = new System.Drawing.Size(0x3b, 0x11);
            this.radNever.TabIndex = 0x2b;
            this.radNever.Text = "Never";
            this.radNever.UseVisualStyleBackColor = true;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.Controls.Add(this.tblMain);
            base.Controls.Add(this.paneTitle);
            base.Controls.Add(this.bottomBar);
            base.Name = "EXTRAPART";
            base.Controls.SetChildIndex(this.bottomBar, 0);
            base.Controls.SetChildIndex(this.paneTitle, 0);
            base.Controls.SetChildIndex(this.tblMain, 0);
            this.tblMain.ResumeLayout(false);
            this.tblMain.PerformLayout();
            this.paneMessage.ResumeLayout(false);
            this.paneMessage.PerformLayout();
            ((ISupportInitialize)(this.picTitle)).EndInit();
            this.paneTitle.ResumeLayout(false);
            this.paneTitle.PerformLayout();
            this.bottomBar.ResumeLayout(false);
            this.bottomBar.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
