using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ValtaDor
{
    partial class FFBDisplayer
    {
        private IContainer components;

        protected PictureBox pctImage;
        private sftLabel lblTitle;
        private roundContainer roundPane;
        private TableLayoutPanel tblMain;
        private FlowLayoutPanel paneText;
        private sftLabel lblLastBackup;
        private sftLabel lblLastBackupVal;
        private PictureBox pctCollapseExpand;
        private TableLayoutPanel tblPaneProfile;
        private sftComboBox cboProfile;
        private sftLabel lblProfile;
        private TableLayoutPanel tblPaneBtn;
        private FlowLayoutPanel paneBtnLeft;
        private sftButton btnCreateProfile;
        private FlowLayoutPanel paneBtnRight;
        private sftButton btnDelete;
        private sftButton btnBackupNow;
        private sftButton btnEdit;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pctCollapseExpand = new PictureBox();
            this.roundPane = new roundContainer();
            this.tblMain = new TableLayoutPanel();
            this.pctImage = new PictureBox();
            this.paneText = new FlowLayoutPanel();
            this.lblTitle = new sftLabel();
            this.lblLastBackup = new sftLabel();
            this.lblLastBackupVal = new sftLabel();
            this.tblPaneProfile = new TableLayoutPanel();
            this.cboProfile = new sftComboBox();
            this.lblProfile = new sftLabel();
            this.tblPaneBtn = new TableLayoutPanel();
            this.paneBtnLeft = new FlowLayoutPanel();
            this.btnCreateProfile = new sftButton();
            this.btnDelete = new sftButton();
            this.paneBtnRight = new FlowLayoutPanel();
            this.btnBackupNow = new sftButton();
            this.btnEdit = new sftButton();
            ((ISupportInitialize)(this.pctCollapseExpand)).BeginInit();
            this.roundPane.SuspendLayout();
            this.tblMain.SuspendLayout();
            ((ISupportInitialize)(this.pctImage)).BeginInit();
            this.paneText.SuspendLayout();
            this.tblPaneProfile.SuspendLayout();
            this.tblPaneBtn.SuspendLayout();
            this.paneBtnLeft.SuspendLayout();
            this.paneBtnRight.SuspendLayout();
            this.SuspendLayout();
            // 
            // pctCollapseExpand
            // 
            this.pctCollapseExpand.Location = new Point(262, 82);
            this.pctCollapseExpand.Name = "pctCollapseExpand";
            this.pctCollapseExpand.Size = new Size(15, 15);
            this.pctCollapseExpand.TabIndex = 8;
            this.pctCollapseExpand.TabStop = false;
            this.pctCollapseExpand.Click += new System.EventHandler(this.pctCollapseExpand_Click);
            // 
            // roundPane
            // 
            this.roundPane.BackColor = Color.FromArgb(245, 246, 248);
            this.roundPane.BackgoundFocusColor = Color.FromArgb(224, 225, 227);
            this.roundPane.BorderColor = Color.FromArgb(234, 235, 237);
            this.roundPane.ClickBoxFunc = null;
            this.roundPane.Controls.Add(this.tblMain);
            this.roundPane.Controls.Add(this.tblPaneProfile);
            this.roundPane.Controls.Add(this.tblPaneBtn);
            this.roundPane.CornerColor = Color.White;
            this.roundPane.Dock = DockStyle.Fill;
            this.roundPane.FocusedFunc = null;
            this.roundPane.FocusType = roundContainer.FocusTypeEnum.Background;
            this.roundPane.IsFocused = false;
            this.roundPane.LineFocusColor = Color.Empty;
            this.roundPane.Location = new Point(0, 0);
            this.roundPane.Margin = new Padding(0);
            this.roundPane.Name = "roundPane";
            this.roundPane.Padding = new Padding(15, 15, 5, 5);
            this.roundPane.Size = new Size(525, 220);
            this.roundPane.TabIndex = 7;
            this.roundPane.BackColorChanged += new System.EventHandler(this.roundPane_BackColorChanged);
            // 
            // tblMain
            // 
            this.tblMain.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.tblMain.BackColor = Color.Transparent;
            this.tblMain.ColumnCount = 2;
            this.tblMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 57F));
            this.tblMain.ColumnStyles.Add(new ColumnStyle());
            this.tblMain.Controls.Add(this.pctImage, 0, 0);
            this.tblMain.Controls.Add(this.paneText, 1, 0);
            this.tblMain.Location = new Point(15, 15);
            this.tblMain.Margin = new Padding(0);
            this.tblMain.Name = "tblMain";
            this.tblMain.RowCount = 1;
            this.tblMain.RowStyles.Add(new RowStyle());
            this.tblMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 82F));
            this.tblMain.Size = new Size(500, 82);
            this.tblMain.TabIndex = 7;
            // 
            // pctImage
            // 
            this.pctImage.BackColor = SystemColors.ControlDark;
            this.pctImage.Cursor = Cursors.Hand;
            this.pctImage.Location = new Point(0, 0);
            this.pctImage.Margin = new Padding(0);
            this.pctImage.Name = "pctImage";
            this.pctImage.Size = new Size(57, 57);
            this.pctImage.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pctImage.TabIndex = 2;
            this.pctImage.TabStop = false;
            // 
            // paneText
            // 
            this.paneText.BackColor = Color.Transparent;
            this.paneText.Controls.Add(this.lblTitle);
            this.paneText.Controls.Add(this.lblLastBackup);
            this.paneText.Controls.Add(this.lblLastBackupVal);
            this.paneText.Dock = DockStyle.Fill;
            this.paneText.Location = new Point(63, 0);
            this.paneText.Margin = new Padding(6, 0, 0, 0);
            this.paneText.Name = "paneText";
            this.paneText.Size = new Size(437, 82);
            this.paneText.TabIndex = 5;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.paneText.SetFlowBreak(this.lblTitle, true);
            this.lblTitle.Location = new Point(3, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(23, 13);
            this.lblTitle.StyleName = "sftCategories";
            this.lblTitle.TabIndex = 3;
            this.lblTitle.Text = "title";
            // 
            // lblLastBackup
            // 
            this.lblLastBackup.AutoSize = true;
            this.lblLastBackup.BackColor = Color.Transparent;
            this.lblLastBackup.Location = new Point(3, 23);
            this.lblLastBackup.Margin = new Padding(3, 5, 3, 0);
            this.lblLastBackup.Name = "lblLastBackup";
            this.lblLastBackup.Size = new Size(49, 13);
            this.lblLastBackup.StyleName = "SubtitleBold";
            this.lblLastBackup.TabIndex = 4;
            this.lblLastBackup.Text = "message";
            // 
            // lblLastBackupVal
            // 
            this.lblLastBackupVal.AutoSize = true;
            this.lblLastBackupVal.BackColor = Color.Transparent;
            this.paneText.SetFlowBreak(this.lblLastBackupVal, true);
            this.lblLastBackupVal.Location = new Point(58, 23);
            this.lblLastBackupVal.Margin = new Padding(3, 5, 3, 0);
            this.lblLastBackupVal.Name = "lblLastBackupVal";
            this.lblLastBackupVal.Size = new Size(65, 13);
            this.lblLastBackupVal.StyleName = "Subtitle";
            this.lblLastBackupVal.TabIndex = 5;
            this.lblLastBackupVal.Text = "25/10/1981";
            // 
            // tblPaneProfile
            // 
            this.tblPaneProfile.ColumnCount = 2;
            this.tblPaneProfile.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tblPaneProfile.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tblPaneProfile.Controls.Add(this.cboProfile, 1, 0);
            this.tblPaneProfile.Controls.Add(this.lblProfile, 0, 0);
            this.tblPaneProfile.Location = new Point(15, 102);
            this.tblPaneProfile.Margin = new Padding(0, 5, 0, 0);
            this.tblPaneProfile.Name = "tblPaneProfile";
            this.tblPaneProfile.RowCount = 1;
            this.tblPaneProfile.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tblPaneProfile.Size = new Size(500, 45);
            this.tblPaneProfile.TabIndex = 8;
            // 
            // cboProfile
            // 
            this.cboProfile.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboProfile.FormattingEnabled = true;
            this.cboProfile.HelpID = null;
            this.cboProfile.Location = new Point(253, 3);
            this.cboProfile.Name = "cboProfile";
            this.cboProfile.Size = new Size(244, 21);
            this.cboProfile.TabIndex = 1;
            this.cboProfile.SelectedIndexChanged += new System.EventHandler(this.cboProfile_SelectedIndexChanged);
            this.cboProfile.DropDown += new System.EventHandler(this.cboProfile_DropDown);
            // 
            // lblProfile
            // 
            this.lblProfile.AutoSize = true;
            this.lblProfile.Dock = DockStyle.Fill;
            this.lblProfile.Location = new Point(0, 3);
            this.lblProfile.Margin = new Padding(0, 3, 3, 3);
            this.lblProfile.Name = "lblProfile";
            this.lblProfile.Size = new Size(247, 39);
            this.lblProfile.StyleName = "sftSettingsLabel";
            this.lblProfile.TabIndex = 2;
            this.lblProfile.Text = "Select Backup Profile:";
            // 
            // tblPaneBtn
            // 
            this.tblPaneBtn.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.tblPaneBtn.ColumnCount = 2;
            this.tblPaneBtn.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 45F));
            this.tblPaneBtn.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 55F));
            this.tblPaneBtn.Controls.Add(this.paneBtnLeft, 0, 0);
            this.tblPaneBtn.Controls.Add(this.paneBtnRight, 1, 0);
            this.tblPaneBtn.Location = new Point(15, 147);
            this.tblPaneBtn.Margin = new Padding(0);
            this.tblPaneBtn.Name = "tblPaneBtn";
            this.tblPaneBtn.RowCount = 1;
            this.tblPaneBtn.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tblPaneBtn.Size = new Size(500, 70);
            this.tblPaneBtn.TabIndex = 9;
            // 
            // paneBtnLeft
            // 
            this.paneBtnLeft.Controls.Add(this.btnCreateProfile);
            this.paneBtnLeft.Controls.Add(this.btnDelete);
            this.paneBtnLeft.Dock = DockStyle.Fill;
            this.paneBtnLeft.Location = new Point(0, 0);
            this.paneBtnLeft.Margin = new Padding(0);
            this.paneBtnLeft.Name = "paneBtnLeft";
            this.paneBtnLeft.Size = new Size(225, 70);
            this.paneBtnLeft.TabIndex = 0;
            // 
            // btnCreateProfile
            // 
            this.btnCreateProfile.AutoSize = true;
            this.btnCreateProfile.HelpID = null;
            this.btnCreateProfile.Location = new Point(0, 3);
            this.btnCreateProfile.Margin = new Padding(0, 3, 6, 3);
            this.btnCreateProfile.Name = "btnCreateProfile";
            this.btnCreateProfile.Size = new Size(80, 26);
            this.btnCreateProfile.StyleName = "sftButtonBar";
            this.btnCreateProfile.TabIndex = 0;
            this.btnCreateProfile.Text = "Create Profile";
            this.btnCreateProfile.UseVisualStyleBackColor = true;
            this.btnCreateProfile.WordWrap = false;
            this.btnCreateProfile.Click += new System.EventHandler(this.btnCreateProfile_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.AutoSize = true;
            this.btnDelete.HelpID = null;
            this.btnDelete.Location = new Point(86, 3);
            this.btnDelete.Margin = new Padding(0, 3, 3, 3);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(80, 26);
            this.btnDelete.StyleName = "sftButtonBar";
            this.btnDelete.TabIndex = 1;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.WordWrap = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // paneBtnRight
            // 
            this.paneBtnRight.Controls.Add(this.btnBackupNow);
            this.paneBtnRight.Controls.Add(this.btnEdit);
            this.paneBtnRight.Dock = DockStyle.Fill;
            this.paneBtnRight.FlowDirection = FlowDirection.RightToLeft;
            this.paneBtnRight.Location = new Point(225, 0);
            this.paneBtnRight.Margin = new Padding(0);
            this.paneBtnRight.Name = "paneBtnRight";
            this.paneBtnRight.Size = new Size(275, 70);
            this.paneBtnRight.TabIndex = 1;
            // 
            // btnBackupNow
            // 
            this.btnBackupNow.AutoSize = true;
            this.btnBackupNow.HelpID = null;
            this.btnBackupNow.Location = new Point(192, 3);
            this.btnBackupNow.Name = "btnBackupNow";
            this.btnBackupNow.Size = new Size(80, 26);
            this.btnBackupNow.StyleName = "sftButtonBar";
            this.btnBackupNow.TabIndex = 2;
            this.btnBackupNow.Text = "Backup Now";
            this.btnBackupNow.UseVisualStyleBackColor = true;
            this.btnBackupNow.WordWrap = false;
            this.btnBackupNow.Click += new System.EventHandler(this.btnBackupNow_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.AutoSize = true;
            this.btnEdit.HelpID = null;
            this.btnEdit.Location = new Point(106, 3);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new Size(80, 26);
            this.btnEdit.StyleName = "sftButtonBar";
            this.btnEdit.TabIndex = 3;
            this.btnEdit.Text = "Edit";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.WordWrap = false;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // FFBDisplayer
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.pctCollapseExpand);
            this.Controls.Add(this.roundPane);
            this.Cursor = Cursors.Hand;
            this.Margin = new Padding(0);
            this.Name = "FFBDisplayer";
            this.Size = new Size(525, 220);
            this.Layout += new LayoutEventHandler(this.DisplayerN_Layout);
            ((ISupportInitialize)(this.pctCollapseExpand)).EndInit();
            this.roundPane.ResumeLayout(false);
            this.tblMain.ResumeLayout(false);
            this.tblMain.PerformLayout();
            ((ISupportInitialize)(this.pctImage)).EndInit();
            this.paneText.ResumeLayout(false);
            this.paneText.PerformLayout();
            this.tblPaneProfile.ResumeLayout(false);
            this.tblPaneProfile.PerformLayout();
            this.tblPaneBtn.ResumeLayout(false);
            this.paneBtnLeft.ResumeLayout(false);
            this.paneBtnLeft.PerformLayout();
            this.paneBtnRight.ResumeLayout(false);
            this.paneBtnRight.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
