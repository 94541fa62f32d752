using System;
using System.Collections.Generic;
using System.Windows.Forms;
using STUICore;

namespace ValtaDor
{
    public class CustomProfilesDisplayer : DisplayerBase
    {
        List<classes.BackupCustom> lstProfile;

        classes.Backup m_backup;

        bool isUpgraded;


        public delegate void CreateNewProfileFunction();
        public delegate void EditProfileFunction(ProfileItem prfItem);
        public delegate void DeleteProfileFunction(ProfileItem prfItem);
        public delegate void BackupNowFunction(ProfileItem prfItem);
        public delegate void ClickFunction();

        CreateNewProfileFunction createNewProfileFunc = null;
        EditProfileFunction editProfileFunc = null;
        DeleteProfileFunction deleteProfileFunc = null;
        BackupNowFunction backupNowfunc = null;
        ClickFunction clickFunc = null;

        System.DateTime lastBackupComplete;

        public  List<classes.BackupCustom> LstProfile
        {
          get { return lstProfile; }
          set { lstProfile = value; }
        }

        public classes.Backup m_Backup
        {
          get { return m_backup; }
          set { m_backup = value; }
        }

        public bool ExtendedView
        {
          get { return IsExpanded; }
        }

        public bool IsUpgraded
        {
          get { return isUpgraded; }
          set {
            isUpgraded = value;
            RenderProfile();
          }
        }



        public CreateNewProfileFunction CreateNewProfileFunc
        {
            get { return createNewProfileFunc; }
            set { createNewProfileFunc = value; }
        }
        public EditProfileFunction EditProfileFunc
        {
            get { return editProfileFunc; }
            set { editProfileFunc = value; }
        }
        public DeleteProfileFunction DeleteProfileFunc
        {
            get { return deleteProfileFunc; }
            set { deleteProfileFunc = value; }
        }

        public BackupNowFunction BackupNowFunc
        {
            get { return backupNowfunc; }
            set { backupNowfunc = value; }
        }

        public ClickFunction ClickFunc
        {
            get { return clickFunc; }
            set { clickFunc = value; }
        }

        
        private System.ComponentModel.IContainer components = null;

        public CustomProfilesDisplayer(List<classes.BackupCustom> lstCustomBackup, object parentForm, SftBRCC.BRCCHandlerBase m_BrccHandler, System.DateTime lastBackupComplete, SftBRCC.LabelTool m_labelTool)
            : base(parentForm, m_labelTool)
        {
            InitializeComponent();
            this.ShowArrow = true;
            pctCollapseExpand.BringToFront();
            if (DataSafeResources.Resources.CurrentDPI == DataSafeResources.Resources.DPIEnum.DPI_120)
            {
                this.Width = 648;
            }
            labelTool.loadFile("Backup.Lgg");
            this.lastBackupComplete = lastBackupComplete;
            LstProfile = lstCustomBackup;
            setProfiles();
            RenderProfile();
            lblHelpTxtCat.Visible = true;
            this.btnBackupNow.Text = labelTool.getLabel("IDS_BKP_116");
            this.lblUpgradeMessage.Text = labelTool.getLabel("IDS_BKP_244");
            pctCollapseExpand.Visible = true;
            this.tblPaneProfiles.Visible = false;
            this.lblProfile.Text = labelTool.getLabel("IDS_BKP_001");
        }

        protected override int LargeSizeHeight
        {
            get
            {
                return 256;
            }
        }

        protected override int SmallSizeHeight
        {
            get
            {
                return 100;
            }
        }

        public override void Collapsed()
        {
            hideShowControls(false);
            tblPaneProfiles.Visible = false;
            paneUpgrade.Visible = false;
            tlbTop.BringToFront();
            paneBackupVal.BringToFront();
            pctCollapseExpand.BringToFront();
        }

        public override void Expanded()
        {
            hideShowControls(true);
            tblPaneProfiles.Visible = IsUpgraded;
            paneUpgrade.Visible = !IsUpgraded;
            if (ExpandFunc != null)
            {
                try
                {
                    ExpandFunc(this);
                }
                catch (Exception ex)
                {
                    UILoger.Log("CustomProfilesDisplayer.Expanded error: " + ex.Message);
                }
            }
            tlbTop.BringToFront();
            paneBackupVal.BringToFront();
        }

        public override void control_MouseClick(object sender, MouseEventArgs e)
        {
            if (IsUpgraded)
            {
                if (!IsExpanded && !ProcessClick())
                {
                    this.CollapseExpand();
                }
            }
            else
            {
                if (ClickFunc != null)
                {
                    try
                    {
                        ClickFunc();
                    }
                    catch (Exception ex)
                    {
                        UILoger.Log("CustomProfilesDisplayer.control_MouseClick error: " + ex.Message);
                    }
                }
            }
        }

        private void hideShowControls(bool isVisible)
        {
            btnBackupNow.Visible = isVisible;
            btnEdit.Visible = isVisible;
            btnDelete.Visible = isVisible;
            btnCreateProfile.Visible = isVisible;
        }
        private void setProfiles()
        {
            cboProfile.Items.Clear();
            ProfileItem profile;
            foreach (classes.BackupCustom item in lstProfile)
            {
                profile = new ProfileItem();
                profile.Id = item.ProfileId;
                profile.Name = item.Name;
                if (item.LastBackupDate != System.DateTime.MinValue)
                {
                    profile.LastBackup = item.LastBackupDate.ToShortDateString() + " " + item.LastBackupDate.ToShortTimeString();
                }
                else
                {
                    profile.LastBackup = null;
                }
                cboProfile.Items.Add(profile);
            }
            RenderProfile();
        }

        private void RenderProfile()
        {
            this.TitleID = IsUpgraded ? "IDS_DS_063" : "IDS_DS_094";

            ChangePicture();
            this.btnEdit.Text = labelTool.getCommonLabel("IDS_DS_083");
            this.btnCreateProfile.Text = labelTool.getLabel("IDS_BKP_233");
            this.btnDelete.Text = labelTool.getLabel("IDS_BKP_260");
            lblLastBackup.Text = labelTool.getLabel("IDS_BKP_340");

            this.tblPaneProfiles.Visible = IsUpgraded;
            foreach (Control ctl in tblPaneProfiles.Controls)
                ctl.Visible = IsUpgraded;
            this.paneUpgrade.Visible = !IsUpgraded && ExtendedView;
            this.tblPaneProfiles.Visible = IsUpgraded && ExtendedView;

            btnEdit.Enabled = IsUpgraded;
            btnCreateProfile.Enabled = this.isUpgraded;
            paneBackupVal.Visible = this.isUpgraded;
            btnDelete.Enabled = IsUpgraded && cboProfile.Items.Count > 0;
            btnBackupNow.Enabled = IsUpgraded;
            lblHelpTxtCat.Text = labelTool.getLabel(IsUpgraded ? "IDS_BKP_278" : "IDS_BKP_349");
            
            if (cboProfile.Items.Count == 0)
            {
                btnEdit.Enabled = false;
                btnBackupNow.Enabled = false;
            }
            else 
            {
                cboProfile.SelectedIndex = 0;
                m_backup = (classes.BackupCustom)lstProfile.ToArray()[cboProfile.SelectedIndex];
            }

            if (IsUpgraded)
                lblLastBackupVal.Text = this.lastBackupComplete == DateTime.MinValue ? labelTool.getLabel("IDS_BKP_342") : string.Format(labelTool.getLabel("IDS_BKP_339"), this.lastBackupComplete.ToShortDateString(), this.lastBackupComplete.ToShortTimeString());

            tlbTop.BringToFront();
            paneBackupVal.BringToFront();
            pctCollapseExpand.BringToFront();
        }

        public void removeProfile(ProfileItem prf)
        {
            this.cboProfile.Items.Remove(prf);
            this.RenderProfile();
        }

        private void cboProfile_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lstProfile.Count > 0)
            {
                if (cboProfile.SelectedIndex >= 0 && (lstProfile.Count > cboProfile.SelectedIndex))
                {
                    m_backup = (classes.BackupCustom)lstProfile.ToArray()[cboProfile.SelectedIndex];
                }
            }
        }

        private void btnBackupNow_Click(object sender, EventArgs e)
        {
            if (BackupNowFunc != null)
            {
                try
                {
                    BackupNowFunc((ProfileItem)cboProfile.SelectedItem);
                }
                catch (Exception ex)
                {
                    UILoger.Log("CustomProfilesDisplayer.btnBackupNow_Click error: " + ex.Message);
                }
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (EditProfileFunc != null)
            {
                try
                {
                    EditProfileFunc((ProfileItem)cboProfile.SelectedItem);
                }
                catch (Exception ex)
                {
                    UILoger.Log("CustomProfilesDisplayer.btnEdit_Click error: " + ex.Message);
                }
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(labelTool.getLabel("IDS_BKP_245"), labelTool.getLabel("IDS_BKP_246"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (DeleteProfileFunc != null)
                {
                    try
                    {
                        DeleteProfileFunc((ProfileItem)cboProfile.SelectedItem);
                    }
                    catch (Exception ex)
                    {
                        UILoger.Log("CustomProfilesDisplayer.btnDelete_Click error: " + ex.Message);
                    }
                }
            }
        }

        private void btnCreateProfile_Click(object sender, EventArgs e)
        {
            if (createNewProfileFunc != null)
            {
                try
                {
                    createNewProfileFunc();
                }
                catch (Exception ex)
                {
                    UILoger.Log("CustomProfilesDisplayer.btnCreateProfile_Click error: " + ex.Message);
                }
            }
        }

        private void ChangePicture() 
        {
            this.ImageID = this.IsUpgraded ? DataSafeResources.ResourceIDs.BackupPageCustom : DataSafeResources.ResourceIDs.ManageHealthSateHeader;
        }

        private void cboProfile_DropDown(object sender, EventArgs e)
        {
            ComboBox combo = (ComboBox)sender;
            int width = combo.DropDownWidth;
            System.Drawing.Graphics graphics = combo.CreateGraphics();
            System.Drawing.Font font = combo.Font;
            int scrollBarWidth = combo.Items.Count > combo.MaxDropDownItems ? SystemInformation.VerticalScrollBarWidth : 0;
            System.Drawing.Size textSize;
            foreach (ProfileItem item in combo.Items)
            {
                textSize = TextRenderer.MeasureText(graphics, item.Name, font, new System.Drawing.Size(int.MaxValue, int.MaxValue), TextFormatFlags.NoPadding);
                if (width < textSize.Width + scrollBarWidth)
                {
                    width = textSize.Width + scrollBarWidth;
                }
            }
            combo.DropDownWidth = width;
        }

        private void CustomProfilesDisplayer_Layout(object sender, LayoutEventArgs e)
        {
            paneActionBtn.BackColor = roundRect.FillColor;
            paneUpgrade.BackColor = roundRect.FillColor;
            paneBackupVal.BackColor = roundRect.FillColor;
            tableLayoutPanel2.BackColor = roundRect.FillColor;
            tblPaneProfiles.BackColor = roundRect.FillColor;
            lblLastBackup.BackColor = roundRect.FillColor;
            lblLastBackupVal.BackColor = roundRect.FillColor;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomProfilesDisplayer));
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.paneActionBtn = new System.Windows.Forms.FlowLayoutPanel();
            this.btnBackupNow = new ValtaDor.sftButton();
            this.btnEdit = new ValtaDor.sftButton();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnCreateProfile = new ValtaDor.sftButton();
            this.btnDelete = new ValtaDor.sftButton();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.tblPaneProfiles = new System.Windows.Forms.TableLayoutPanel();
            this.cboProfile = new ValtaDor.sftComboBox();
            this.lblProfile = new ValtaDor.sftLabel();
            this.paneUpgrade = new System.Windows.Forms.Panel();
            this.lblUpgradeMessage = new ValtaDor.sftLabel();
            this.lblLastBackupVal = new ValtaDor.sftLabel();
            this.lblLastBackup = new ValtaDor.sftLabel();
            this.paneBackupVal = new System.Windows.Forms.FlowLayoutPanel();
            this.tableLayoutPanel2.SuspendLayout();
            this.paneActionBtn.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.tblPaneProfiles.SuspendLayout();
            this.paneUpgrade.SuspendLayout();
            this.paneBackupVal.SuspendLayout();
            this.SuspendLayout();
            // 
            // roundRect
            // 
            this.roundRect.Size = new System.Drawing.Size(505, 210);
            // 
            // pctCollapseExpand
            // 
            this.pctCollapseExpand.BackColor = System.Drawing.Color.White;
            this.pctCollapseExpand.Image = ((System.Drawing.Image)(resources.GetObject("pctCollapseExpand.Image")));
            this.pctCollapseExpand.Location = new System.Drawing.Point(245, 186);
            this.pctCollapseExpand.Margin = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.pctCollapseExpand.Size = new System.Drawing.Size(15, 15);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(246)))), ((int)(((byte)(248)))));
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 55F));
            this.tableLayoutPanel2.Controls.Add(this.paneActionBtn, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.flowLayoutPanel2, 0, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(12, 133);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(488, 72);
            this.tableLayoutPanel2.TabIndex = 10;
            // 
            // paneActionBtn
            // 
            this.paneActionBtn.Controls.Add(this.btnBackupNow);
            this.paneActionBtn.Controls.Add(this.btnEdit);
            this.paneActionBtn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paneActionBtn.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.paneActionBtn.Location = new System.Drawing.Point(222, 0);
            this.paneActionBtn.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.paneActionBtn.Name = "paneActionBtn";
            this.paneActionBtn.Size = new System.Drawing.Size(263, 69);
            this.paneActionBtn.TabIndex = 1;
            // 
            // btnBackupNow
            // 
            this.btnBackupNow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBackupNow.AutoSize = true;
            this.btnBackupNow.BackColor = System.Drawing.SystemColors.Control;
            this.btnBackupNow.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnBackupNow.HelpID = null;
            this.btnBackupNow.Location = new System.Drawing.Point(166, 3);
            this.btnBackupNow.Name = "btnBackupNow";
            this.btnBackupNow.Size = new System.Drawing.Size(94, 26);
            this.btnBackupNow.TabIndex = 1;
            this.btnBackupNow.Tag = "IDS_";
            this.btnBackupNow.Text = "Backup Now";
            this.btnBackupNow.UseVisualStyleBackColor = false;
            this.btnBackupNow.Visible = false;
            this.btnBackupNow.Click += new System.EventHandler(this.btnBackupNow_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEdit.AutoSize = true;
            this.btnEdit.BackColor = System.Drawing.SystemColors.Control;
            this.btnEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnEdit.HelpID = null;
            this.btnEdit.Location = new System.Drawing.Point(107, 3);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(53, 26);
            this.btnEdit.TabIndex = 0;
            this.btnEdit.Tag = "IDS_";
            this.btnEdit.Text = "Edit";
            this.btnEdit.UseVisualStyleBackColor = false;
            this.btnEdit.Visible = false;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.btnCreateProfile);
            this.flowLayoutPanel2.Controls.Add(this.btnDelete);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(3, 0);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(213, 69);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // btnCreateProfile
            // 
            this.btnCreateProfile.AutoSize = true;
            this.btnCreateProfile.BackColor = System.Drawing.SystemColors.Control;
            this.btnCreateProfile.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnCreateProfile.HelpID = null;
            this.btnCreateProfile.Location = new System.Drawing.Point(3, 3);
            this.btnCreateProfile.Name = "btnCreateProfile";
            this.btnCreateProfile.Size = new System.Drawing.Size(92, 26);
            this.btnCreateProfile.TabIndex = 0;
            this.btnCreateProfile.Text = "Create Profile";
            this.btnCreateProfile.UseVisualStyleBackColor = false;
            this.btnCreateProfile.Visible = false;
            this.btnCreateProfile.Click += new System.EventHandler(this.btnCreateProfile_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelete.AutoSize = true;
            this.btnDelete.BackColor = System.Drawing.SystemColors.Control;
            this.btnDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnDelete.HelpID = null;
            this.btnDelete.Location = new System.Drawing.Point(101, 3);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(58, 26);
            this.btnDelete.TabIndex = 1;
            this.btnDelete.Tag = "IDS_";
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Visible = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 0);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(242, 31);
            this.flowLayoutPanel1.TabIndex = 12;
            // 
            // tblPaneProfiles
            // 
            this.tblPaneProfiles.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.tblPaneProfiles.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(246)))), ((int)(((byte)(248)))));
            this.tblPaneProfiles.ColumnCount = 2;
            this.tblPaneProfiles.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblPaneProfiles.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblPaneProfiles.Controls.Add(this.cboProfile, 1, 0);
            this.tblPaneProfiles.Controls.Add(this.lblProfile, 0, 0);
            this.tblPaneProfiles.Location = new System.Drawing.Point(12, 90);
            this.tblPaneProfiles.Name = "tblPaneProfiles";
            this.tblPaneProfiles.RowCount = 1;
            this.tblPaneProfiles.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblPaneProfiles.Size = new System.Drawing.Size(484, 51);
            this.tblPaneProfiles.TabIndex = 2;
            this.tblPaneProfiles.Visible = false;
            // 
            // cboProfile
            // 
            this.cboProfile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboProfile.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProfile.FormattingEnabled = true;
            this.cboProfile.HelpID = null;
            this.cboProfile.Location = new System.Drawing.Point(245, 3);
            this.cboProfile.Name = "cboProfile";
            this.cboProfile.Size = new System.Drawing.Size(236, 21);
            this.cboProfile.TabIndex = 0;
            this.cboProfile.SelectedIndexChanged += new System.EventHandler(this.cboProfile_SelectedIndexChanged);
            this.cboProfile.DropDown += new System.EventHandler(this.cboProfile_DropDown);
            // 
            // lblProfile
            // 
            this.lblProfile.AutoSize = true;
            this.lblProfile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblProfile.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblProfile.Location = new System.Drawing.Point(3, 3);
            this.lblProfile.Margin = new System.Windows.Forms.Padding(3);
            this.lblProfile.Name = "lblProfile";
            this.lblProfile.Size = new System.Drawing.Size(236, 45);
            this.lblProfile.StyleName = "sftSettingsLabel";
            this.lblProfile.TabIndex = 3;
            this.lblProfile.Text = "Select Backup Profile:";
            // 
            // paneUpgrade
            // 
            this.paneUpgrade.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.paneUpgrade.AutoScroll = true;
            this.paneUpgrade.AutoScrollMinSize = new System.Drawing.Size(477, 70);
            this.paneUpgrade.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(246)))), ((int)(((byte)(248)))));
            this.paneUpgrade.Controls.Add(this.lblUpgradeMessage);
            this.paneUpgrade.Location = new System.Drawing.Point(12, 90);
            this.paneUpgrade.Name = "paneUpgrade";
            this.paneUpgrade.Size = new System.Drawing.Size(488, 90);
            this.paneUpgrade.TabIndex = 1;
            // 
            // lblUpgradeMessage
            // 
            this.lblUpgradeMessage.AutoSize = true;
            this.lblUpgradeMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.lblUpgradeMessage.Location = new System.Drawing.Point(3, 4);
            this.lblUpgradeMessage.MaximumSize = new System.Drawing.Size(477, 0);
            this.lblUpgradeMessage.Name = "lblUpgradeMessage";
            this.lblUpgradeMessage.Size = new System.Drawing.Size(129, 18);
            this.lblUpgradeMessage.StyleName = "Subtitle";
            this.lblUpgradeMessage.TabIndex = 4;
            this.lblUpgradeMessage.Text = "Upgrade message";
            // 
            // lblLastBackupVal
            // 
            this.lblLastBackupVal.AutoSize = true;
            this.lblLastBackupVal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(246)))), ((int)(((byte)(248)))));
            this.lblLastBackupVal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblLastBackupVal.Location = new System.Drawing.Point(48, 0);
            this.lblLastBackupVal.Name = "lblLastBackupVal";
            this.lblLastBackupVal.Size = new System.Drawing.Size(65, 13);
            this.lblLastBackupVal.StyleName = "Subtitle";
            this.lblLastBackupVal.TabIndex = 17;
            this.lblLastBackupVal.Text = "10/01/2009";
            // 
            // lblLastBackup
            // 
            this.lblLastBackup.AutoSize = true;
            this.lblLastBackup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(246)))), ((int)(((byte)(248)))));
            this.lblLastBackup.Location = new System.Drawing.Point(3, 0);
            this.lblLastBackup.Name = "lblLastBackup";
            this.lblLastBackup.Size = new System.Drawing.Size(39, 13);
            this.lblLastBackup.StyleName = "SubtitleBold";
            this.lblLastBackup.TabIndex = 16;
            this.lblLastBackup.Text = "4 sur 3";
            // 
            // paneBackupVal
            // 
            this.paneBackupVal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(246)))), ((int)(((byte)(248)))));
            this.paneBackupVal.Controls.Add(this.lblLastBackup);
            this.paneBackupVal.Controls.Add(this.lblLastBackupVal);
            this.paneBackupVal.Location = new System.Drawing.Point(88, 46);
            this.paneBackupVal.Name = "paneBackupVal";
            this.paneBackupVal.Size = new System.Drawing.Size(322, 39);
            this.paneBackupVal.TabIndex = 18;
            // 
            // CustomProfilesDisplayer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.paneBackupVal);
            this.Controls.Add(this.tableLayoutPanel2);
            this.Controls.Add(this.tblPaneProfiles);
            this.Controls.Add(this.paneUpgrade);
            this.Margin = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.Name = "CustomProfilesDisplayer";
            this.Size = new System.Drawing.Size(505, 210);
            this.Layout += new System.Windows.Forms.LayoutEventHandler(this.CustomProfilesDisplayer_Layout);
            this.Controls.SetChildIndex(this.paneUpgrade, 0);

            this.Controls.SetChildIndex(this.roundRect, 0);
 
            this.Controls.SetChildIndex(this.tblPaneProfiles, 0);
            this.Controls.SetChildIndex(this.tableLayoutPanel2, 0);
            this.Controls.SetChildIndex(this.paneBackupVal, 0);
            this.Controls.SetChildIndex(this.pctCollapseExpand, 0);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.paneActionBtn.ResumeLayout(false);
            this.paneActionBtn.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.tblPaneProfiles.ResumeLayout(false);
            this.tblPaneProfiles.PerformLayout();
            this.paneUpgrade.ResumeLayout(false);
            this.paneUpgrade.PerformLayout();
            this.paneBackupVal.ResumeLayout(false);
            this.paneBackupVal.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private sftButton btnBackupNow;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private sftButton btnEdit;
        private sftButton btnDelete;
        private sftButton btnCreateProfile;
        private System.Windows.Forms.FlowLayoutPanel paneActionBtn;
        private System.Windows.Forms.TableLayoutPanel tblPaneProfiles;
        private sftLabel lblProfile;
        private sftComboBox cboProfile;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel paneUpgrade;
        private sftLabel lblUpgradeMessage;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private sftLabel lblLastBackupVal;
        private sftLabel lblLastBackup;
        private System.Windows.Forms.FlowLayoutPanel paneBackupVal;
    }
}
