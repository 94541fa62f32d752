namespace DataSafe.Net.Flow
{
    partial class SETT001
    {
        /// <summary> 
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur de composants

        /// <summary> 
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SETT001));
            this.paneBtn = new ValtaDor.sftButtonBar();
            this.btnCancel = new ValtaDor.sftButton();
            this.btnOK = new ValtaDor.sftButton();
            this.btnUpgradeSETT001 = new ValtaDor.sftButton();
            this.pctLocal = new System.Windows.Forms.PictureBox();
            this.roundPaneRMC = new ValtaDor.roundContainer();
            this.LocalBackupTable = new System.Windows.Forms.FlowLayoutPanel();
            this.tblPaneTitle = new System.Windows.Forms.TableLayoutPanel();
            this.LocBkpTitle = new ValtaDor.sftLabel();
            this.SizeAllowTxt = new ValtaDor.sftLabel();
            this.paneLocalBackup = new System.Windows.Forms.FlowLayoutPanel();
            this.lblSpaceReservedDescription = new ValtaDor.sftLabel();
            this.tblTrackBar = new System.Windows.Forms.TableLayoutPanel();
            this.ddlSizeAllowList = new ValtaDor.sftTrackBar();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.SizeAllowTxt2 = new ValtaDor.sftLabel();
            this.chkDeleteRepoAuto = new ValtaDor.sftCheckBox2();
            this.roundPaneAPPDriv = new ValtaDor.roundContainer();
            this.paneRepoManagement = new System.Windows.Forms.FlowLayoutPanel();
            this.lblSysBackupManagment = new ValtaDor.sftLabel();
            this.lblQuotasExplanation = new ValtaDor.sftLabel();
            this.tblRepoManagement = new System.Windows.Forms.TableLayoutPanel();
            this.picCons = new System.Windows.Forms.PictureBox();
            this.picArchive = new System.Windows.Forms.PictureBox();
            this.picDelete = new System.Windows.Forms.PictureBox();
            this.lnkConsolide = new ValtaDor.sftLinkLabel();
            this.lnkArchive = new ValtaDor.sftLinkLabel();
            this.lnkDelete = new ValtaDor.sftLinkLabel();
            this.lblConsolide = new ValtaDor.sftLabel();
            this.lblArchive = new ValtaDor.sftLabel();
            this.lblDelete = new ValtaDor.sftLabel();
            this.TLPGeneral = new System.Windows.Forms.TableLayoutPanel();
            this.paneBtn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctLocal)).BeginInit();
            this.roundPaneRMC.SuspendLayout();
            this.LocalBackupTable.SuspendLayout();
            this.tblPaneTitle.SuspendLayout();
            this.paneLocalBackup.SuspendLayout();
            this.tblTrackBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddlSizeAllowList)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.roundPaneAPPDriv.SuspendLayout();
            this.paneRepoManagement.SuspendLayout();
            this.tblRepoManagement.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picArchive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDelete)).BeginInit();
            this.TLPGeneral.SuspendLayout();
            this.SuspendLayout();
            // 
            // paneBtn
            // 
            this.paneBtn.BackColor = System.Drawing.Color.Gainsboro;
            this.paneBtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("paneBtn.BackgroundImage")));
            this.paneBtn.Controls.Add(this.btnCancel);
            this.paneBtn.Controls.Add(this.btnOK);
            this.paneBtn.Controls.Add(this.btnUpgradeSETT001);
            this.paneBtn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.paneBtn.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.paneBtn.Location = new System.Drawing.Point(0, 656);
            this.paneBtn.Margin = new System.Windows.Forms.Padding(0);
            this.paneBtn.Name = "paneBtn";
            this.paneBtn.Padding = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.paneBtn.Size = new System.Drawing.Size(751, 49);
            this.paneBtn.TabIndex = 1;
            // 
            // btnCancel
            // 
            this.btnCancel.AutoSize = true;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnCancel.HelpID = "SETT001-CNL";
            this.btnCancel.Location = new System.Drawing.Point(633, 10);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 32);
            this.btnCancel.StyleName = "sftButtonBar";
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.WordWrap = false;
            this.btnCancel.Click += new System.EventHandler(this.BtnCancelClick);
            // 
            // btnOK
            // 
            this.btnOK.AutoSize = true;
            this.btnOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnOK.HelpID = "SETT001-OK";
            this.btnOK.Location = new System.Drawing.Point(525, 10);
            this.btnOK.Margin = new System.Windows.Forms.Padding(4);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 32);
            this.btnOK.StyleName = "sftButtonBar";
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "Ok";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.WordWrap = false;
            this.btnOK.Click += new System.EventHandler(this.BtnNextClick);
            // 
            // btnUpgradeSETT001
            // 
            this.btnUpgradeSETT001.AutoSize = true;
            this.btnUpgradeSETT001.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnUpgradeSETT001.HelpID = null;
            this.btnUpgradeSETT001.Location = new System.Drawing.Point(417, 10);
            this.btnUpgradeSETT001.Margin = new System.Windows.Forms.Padding(4);
            this.btnUpgradeSETT001.Name = "btnUpgradeSETT001";
            this.btnUpgradeSETT001.Size = new System.Drawing.Size(100, 32);
            this.btnUpgradeSETT001.StyleName = "sftButtonUpgrade";
            this.btnUpgradeSETT001.TabIndex = 0;
            this.btnUpgradeSETT001.Text = "Upgrade";
            this.btnUpgradeSETT001.UseVisualStyleBackColor = true;
            this.btnUpgradeSETT001.WordWrap = false;
            this.btnUpgradeSETT001.Click += new System.EventHandler(this.BtnUpgradeClick);
            // 
            // pctLocal
            // 
            this.pctLocal.BackColor = System.Drawing.SystemColors.ControlDark;
            this.pctLocal.Location = new System.Drawing.Point(0, 0);
            this.pctLocal.Margin = new System.Windows.Forms.Padding(0);
            this.pctLocal.Name = "pctLocal";
            this.tblPaneTitle.SetRowSpan(this.pctLocal, 2);
            this.pctLocal.Size = new System.Drawing.Size(57, 57);
            this.pctLocal.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pctLocal.TabIndex = 3;
            this.pctLocal.TabStop = false;
            // 
            // roundPaneRMC
            // 
            this.roundPaneRMC.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.roundPaneRMC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(246)))), ((int)(((byte)(248)))));
            this.roundPaneRMC.BackgoundFocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(225)))), ((int)(((byte)(227)))));
            this.roundPaneRMC.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(235)))), ((int)(((byte)(237)))));
            this.roundPaneRMC.ClickBoxFunc = null;
            this.roundPaneRMC.Controls.Add(this.LocalBackupTable);
            this.roundPaneRMC.CornerColor = System.Drawing.Color.White;
            this.roundPaneRMC.FocusedFunc = null;
            this.roundPaneRMC.FocusType = ValtaDor.roundContainer.FocusTypeEnum.None;
            this.roundPaneRMC.IsFocused = false;
            this.roundPaneRMC.LineFocusColor = System.Drawing.Color.Empty;
            this.roundPaneRMC.Location = new System.Drawing.Point(5, 30);
            this.roundPaneRMC.Margin = new System.Windows.Forms.Padding(5, 12, 4, 4);
            this.roundPaneRMC.MaximumSize = new System.Drawing.Size(717, 0);
            this.roundPaneRMC.MinimumSize = new System.Drawing.Size(0, 252);
            this.roundPaneRMC.Name = "roundPaneRMC";
            this.roundPaneRMC.Size = new System.Drawing.Size(717, 252);
            this.roundPaneRMC.TabIndex = 4;
            // 
            // LocalBackupTable
            // 
            this.LocalBackupTable.Controls.Add(this.tblPaneTitle);
            this.LocalBackupTable.Controls.Add(this.paneLocalBackup);
            this.LocalBackupTable.Location = new System.Drawing.Point(20, 18);
            this.LocalBackupTable.Margin = new System.Windows.Forms.Padding(20, 18, 20, 4);
            this.LocalBackupTable.Name = "LocalBackupTable";
            this.LocalBackupTable.Size = new System.Drawing.Size(535, 231);
            this.LocalBackupTable.TabIndex = 7;
            // 
            // tblPaneTitle
            // 
            this.tblPaneTitle.BackColor = System.Drawing.Color.Transparent;
            this.tblPaneTitle.ColumnCount = 2;
            this.tblPaneTitle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 76F));
            this.tblPaneTitle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblPaneTitle.Controls.Add(this.pctLocal, 0, 0);
            this.tblPaneTitle.Controls.Add(this.LocBkpTitle, 1, 0);
            this.tblPaneTitle.Controls.Add(this.SizeAllowTxt, 1, 1);
            this.tblPaneTitle.Location = new System.Drawing.Point(4, 4);
            this.tblPaneTitle.Margin = new System.Windows.Forms.Padding(4);
            this.tblPaneTitle.MaximumSize = new System.Drawing.Size(683, 222);
            this.tblPaneTitle.Name = "tblPaneTitle";
            this.tblPaneTitle.RowCount = 2;
            this.tblPaneTitle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 49F));
            this.tblPaneTitle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tblPaneTitle.Size = new System.Drawing.Size(511, 105);
            this.tblPaneTitle.TabIndex = 2;
            // 
            // LocBkpTitle
            // 
            this.LocBkpTitle.AutoSize = true;
            this.LocBkpTitle.Location = new System.Drawing.Point(80, 0);
            this.LocBkpTitle.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.LocBkpTitle.Name = "LocBkpTitle";
            this.LocBkpTitle.Size = new System.Drawing.Size(206, 17);
            this.LocBkpTitle.StyleName = "sftCategories";
            this.LocBkpTitle.TabIndex = 4;
            this.LocBkpTitle.Text = "Create System Recovery Media";
            // 
            // SizeAllowTxt
            // 
            this.SizeAllowTxt.AutoSize = true;
            this.SizeAllowTxt.Location = new System.Drawing.Point(80, 49);
            this.SizeAllowTxt.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.SizeAllowTxt.Name = "SizeAllowTxt";
            this.SizeAllowTxt.Size = new System.Drawing.Size(234, 17);
            this.SizeAllowTxt.StyleName = "sftSettingsLabel";
            this.SizeAllowTxt.TabIndex = 5;
            this.SizeAllowTxt.Text = "Space reserved for System Backup:";
            // 
            // paneLocalBackup
            // 
            this.paneLocalBackup.Controls.Add(this.lblSpaceReservedDescription);
            this.paneLocalBackup.Controls.Add(this.tblTrackBar);
            this.paneLocalBackup.Controls.Add(this.chkDeleteRepoAuto);
            this.paneLocalBackup.Location = new System.Drawing.Point(0, 113);
            this.paneLocalBackup.Margin = new System.Windows.Forms.Padding(0);
            this.paneLocalBackup.Name = "paneLocalBackup";
            this.paneLocalBackup.Size = new System.Drawing.Size(511, 137);
            this.paneLocalBackup.TabIndex = 6;
            // 
            // lblSpaceReservedDescription
            // 
            this.lblSpaceReservedDescription.AutoSize = true;
            this.paneLocalBackup.SetFlowBreak(this.lblSpaceReservedDescription, true);
            this.lblSpaceReservedDescription.Location = new System.Drawing.Point(4, 0);
            this.lblSpaceReservedDescription.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSpaceReservedDescription.Name = "lblSpaceReservedDescription";
            this.lblSpaceReservedDescription.Size = new System.Drawing.Size(473, 34);
            this.lblSpaceReservedDescription.StyleName = "sftSettingsLabel";
            this.lblSpaceReservedDescription.TabIndex = 5;
            this.lblSpaceReservedDescription.Text = "Create System Recovery Media to restore your system back to its original factory" +
                " settings in the event of a critical hard drive failure.";
            // 
            // tblTrackBar
            // 
            this.tblTrackBar.ColumnCount = 2;
            this.tblTrackBar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblTrackBar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblTrackBar.Controls.Add(this.ddlSizeAllowList, 0, 0);
            this.tblTrackBar.Controls.Add(this.flowLayoutPanel1, 1, 0);
            this.paneLocalBackup.SetFlowBreak(this.tblTrackBar, true);
            this.tblTrackBar.Location = new System.Drawing.Point(4, 38);
            this.tblTrackBar.Margin = new System.Windows.Forms.Padding(4);
            this.tblTrackBar.Name = "tblTrackBar";
            this.tblTrackBar.RowCount = 1;
            this.tblTrackBar.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblTrackBar.Size = new System.Drawing.Size(492, 62);
            this.tblTrackBar.TabIndex = 7;
            // 
            // ddlSizeAllowList
            // 
            this.ddlSizeAllowList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(246)))), ((int)(((byte)(248)))));
            this.ddlSizeAllowList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ddlSizeAllowList.HelpID = "SETT001-SizeAlloc";
            this.ddlSizeAllowList.Location = new System.Drawing.Point(0, 4);
            this.ddlSizeAllowList.Margin = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.ddlSizeAllowList.Maximum = 20;
            this.ddlSizeAllowList.Name = "ddlSizeAllowList";
            this.ddlSizeAllowList.Size = new System.Drawing.Size(246, 54);
            this.ddlSizeAllowList.TabIndex = 0;
            this.ddlSizeAllowList.Scroll += new System.EventHandler(this.UpdateLabel);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.SizeAllowTxt2);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(246, 0);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(246, 62);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // SizeAllowTxt2
            // 
            this.SizeAllowTxt2.AutoSize = true;
            this.SizeAllowTxt2.Location = new System.Drawing.Point(4, 0);
            this.SizeAllowTxt2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.SizeAllowTxt2.Name = "SizeAllowTxt2";
            this.SizeAllowTxt2.Size = new System.Drawing.Size(66, 17);
            this.SizeAllowTxt2.StyleName = "sftSettingsLabel";
            this.SizeAllowTxt2.TabIndex = 1;
            this.SizeAllowTxt2.Text = "sftLabel1";
            // 
            // chkDeleteRepoAuto
            // 
            this.paneLocalBackup.SetFlowBreak(this.chkDeleteRepoAuto, true);
            this.chkDeleteRepoAuto.Location = new System.Drawing.Point(4, 108);
            this.chkDeleteRepoAuto.Margin = new System.Windows.Forms.Padding(4, 4, 4, 12);
            this.chkDeleteRepoAuto.Name = "chkDeleteRepoAuto";
            this.chkDeleteRepoAuto.Size = new System.Drawing.Size(492, 74);
            this.chkDeleteRepoAuto.StyleName = "chkSettings";
            this.chkDeleteRepoAuto.TabIndex = 6;
            this.chkDeleteRepoAuto.UseVisualStyleBackColor = true;
            // 
            // roundPaneAPPDriv
            // 
            this.roundPaneAPPDriv.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.roundPaneAPPDriv.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(246)))), ((int)(((byte)(248)))));
            this.roundPaneAPPDriv.BackgoundFocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(225)))), ((int)(((byte)(227)))));
            this.roundPaneAPPDriv.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(235)))), ((int)(((byte)(237)))));
            this.roundPaneAPPDriv.ClickBoxFunc = null;
            this.roundPaneAPPDriv.Controls.Add(this.paneRepoManagement);
            this.roundPaneAPPDriv.CornerColor = System.Drawing.Color.White;
            this.roundPaneAPPDriv.FocusedFunc = null;
            this.roundPaneAPPDriv.FocusType = ValtaDor.roundContainer.FocusTypeEnum.None;
            this.roundPaneAPPDriv.IsFocused = false;
            this.roundPaneAPPDriv.LineFocusColor = System.Drawing.Color.Empty;
            this.roundPaneAPPDriv.Location = new System.Drawing.Point(5, 298);
            this.roundPaneAPPDriv.Margin = new System.Windows.Forms.Padding(5, 12, 4, 25);
            this.roundPaneAPPDriv.MaximumSize = new System.Drawing.Size(717, 0);
            this.roundPaneAPPDriv.MinimumSize = new System.Drawing.Size(0, 252);
            this.roundPaneAPPDriv.Name = "roundPaneAPPDriv";
            this.roundPaneAPPDriv.Size = new System.Drawing.Size(717, 252);
            this.roundPaneAPPDriv.TabIndex = 5;
            // 
            // paneRepoManagement
            // 
            this.paneRepoManagement.Controls.Add(this.lblSysBackupManagment);
            this.paneRepoManagement.Controls.Add(this.lblQuotasExplanation);
            this.paneRepoManagement.Controls.Add(this.tblRepoManagement);
            this.paneRepoManagement.Location = new System.Drawing.Point(20, 18);
            this.paneRepoManagement.Margin = new System.Windows.Forms.Padding(20, 18, 20, 4);
            this.paneRepoManagement.Name = "paneRepoManagement";
            this.paneRepoManagement.Size = new System.Drawing.Size(571, 261);
            this.paneRepoManagement.TabIndex = 4;
            // 
            // lblSysBackupManagment
            // 
            this.lblSysBackupManagment.AutoSize = true;
            this.paneRepoManagement.SetFlowBreak(this.lblSysBackupManagment, true);
            this.lblSysBackupManagment.Location = new System.Drawing.Point(4, 0);
            this.lblSysBackupManagment.Margin = new System.Windows.Forms.Padding(4, 0, 4, 4);
            this.lblSysBackupManagment.Name = "lblSysBackupManagment";
            this.lblSysBackupManagment.Size = new System.Drawing.Size(109, 17);
            this.lblSysBackupManagment.StyleName = "sftCategories";
            this.lblSysBackupManagment.TabIndex = 0;
            this.lblSysBackupManagment.Text = "sftSettingsLabel";
            // 
            // lblQuotasExplanation
            // 
            this.lblQuotasExplanation.AutoSize = true;
            this.paneRepoManagement.SetFlowBreak(this.lblQuotasExplanation, true);
            this.lblQuotasExplanation.Location = new System.Drawing.Point(4, 21);
            this.lblQuotasExplanation.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblQuotasExplanation.Name = "lblQuotasExplanation";
            this.lblQuotasExplanation.Size = new System.Drawing.Size(109, 17);
            this.lblQuotasExplanation.TabIndex = 1;
            this.lblQuotasExplanation.Text = "sftSettingsLabel";
            // 
            // tblRepoManagement
            // 
            this.tblRepoManagement.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(246)))), ((int)(((byte)(248)))));
            this.tblRepoManagement.ColumnCount = 2;
            this.tblRepoManagement.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.41353F));
            this.tblRepoManagement.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 84.58647F));
            this.tblRepoManagement.Controls.Add(this.picCons, 0, 0);
            this.tblRepoManagement.Controls.Add(this.picArchive, 0, 2);
            this.tblRepoManagement.Controls.Add(this.picDelete, 0, 4);
            this.tblRepoManagement.Controls.Add(this.lnkConsolide, 1, 0);
            this.tblRepoManagement.Controls.Add(this.lnkArchive, 1, 2);
            this.tblRepoManagement.Controls.Add(this.lnkDelete, 1, 4);
            this.tblRepoManagement.Controls.Add(this.lblConsolide, 1, 1);
            this.tblRepoManagement.Controls.Add(this.lblArchive, 1, 3);
            this.tblRepoManagement.Controls.Add(this.lblDelete, 1, 5);
            this.tblRepoManagement.Location = new System.Drawing.Point(4, 50);
            this.tblRepoManagement.Margin = new System.Windows.Forms.Padding(4, 12, 4, 4);
            this.tblRepoManagement.Name = "tblRepoManagement";
            this.tblRepoManagement.RowCount = 6;
            this.tblRepoManagement.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tblRepoManagement.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 9F));
            this.tblRepoManagement.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tblRepoManagement.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 9F));
            this.tblRepoManagement.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tblRepoManagement.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 9F));
            this.tblRepoManagement.Size = new System.Drawing.Size(492, 235);
            this.tblRepoManagement.TabIndex = 2;
            // 
            // picCons
            // 
            this.picCons.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picCons.Location = new System.Drawing.Point(12, 0);
            this.picCons.Margin = new System.Windows.Forms.Padding(12, 0, 4, 0);
            this.picCons.Name = "picCons";
            this.picCons.Size = new System.Drawing.Size(44, 57);
            this.picCons.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picCons.TabIndex = 14;
            this.picCons.TabStop = false;
            this.picCons.Click += new System.EventHandler(this.ConsolidateClick);
            // 
            // picArchive
            // 
            this.picArchive.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picArchive.Location = new System.Drawing.Point(12, 79);
            this.picArchive.Margin = new System.Windows.Forms.Padding(12, 0, 4, 0);
            this.picArchive.Name = "picArchive";
            this.picArchive.Size = new System.Drawing.Size(44, 57);
            this.picArchive.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picArchive.TabIndex = 14;
            this.picArchive.TabStop = false;
            this.picArchive.Click += new System.EventHandler(this.ArchiveClick);
            // 
            // picDelete
            // 
            this.picDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picDelete.Location = new System.Drawing.Point(12, 158);
            this.picDelete.Margin = new System.Windows.Forms.Padding(12, 0, 4, 0);
            this.picDelete.Name = "picDelete";
            this.picDelete.Size = new System.Drawing.Size(44, 57);
            this.picDelete.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picDelete.TabIndex = 14;
            this.picDelete.TabStop = false;
            this.picDelete.Click += new System.EventHandler(this.DeleteClick);
            // 
            // lnkConsolide
            // 
            this.lnkConsolide.AutoSize = true;
            this.lnkConsolide.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkConsolide.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(86)))), ((int)(((byte)(152)))));
            this.lnkConsolide.Location = new System.Drawing.Point(79, 0);
            this.lnkConsolide.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lnkConsolide.Name = "lnkConsolide";
            this.lnkConsolide.Size = new System.Drawing.Size(114, 17);
            this.lnkConsolide.TabIndex = 0;
            this.lnkConsolide.TabStop = true;
            this.lnkConsolide.Tag = "sftLabel";
            this.lnkConsolide.Text = "[CONSOLIDATE]";
            this.lnkConsolide.Click += new System.EventHandler(this.ConsolidateClick);
            // 
            // lnkArchive
            // 
            this.lnkArchive.AutoSize = true;
            this.lnkArchive.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkArchive.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(86)))), ((int)(((byte)(152)))));
            this.lnkArchive.Location = new System.Drawing.Point(79, 79);
            this.lnkArchive.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lnkArchive.Name = "lnkArchive";
            this.lnkArchive.Size = new System.Drawing.Size(75, 17);
            this.lnkArchive.TabIndex = 1;
            this.lnkArchive.TabStop = true;
            this.lnkArchive.Text = "[ARCHIVE]";
            this.lnkArchive.Click += new System.EventHandler(this.ArchiveClick);
            // 
            // lnkDelete
            // 
            this.lnkDelete.AutoSize = true;
            this.lnkDelete.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkDelete.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(86)))), ((int)(((byte)(152)))));
            this.lnkDelete.Location = new System.Drawing.Point(79, 158);
            this.lnkDelete.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lnkDelete.Name = "lnkDelete";
            this.lnkDelete.Size = new System.Drawing.Size(70, 17);
            this.lnkDelete.TabIndex = 2;
            this.lnkDelete.TabStop = true;
            this.lnkDelete.Text = "[DELETE]";
            this.lnkDelete.Click += new System.EventHandler(this.DeleteClick);
            // 
            // lblConsolide
            // 
            this.lblConsolide.AutoSize = true;
            this.lblConsolide.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblConsolide.Location = new System.Drawing.Point(79, 70);
            this.lblConsolide.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblConsolide.Name = "lblConsolide";
            this.lblConsolide.Size = new System.Drawing.Size(66, 9);
            this.lblConsolide.TabIndex = 17;
            this.lblConsolide.Text = "sftLabel2";
            this.lblConsolide.Visible = false;
            // 
            // lblArchive
            // 
            this.lblArchive.AutoSize = true;
            this.lblArchive.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblArchive.Location = new System.Drawing.Point(79, 149);
            this.lblArchive.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblArchive.Name = "lblArchive";
            this.lblArchive.Size = new System.Drawing.Size(66, 9);
            this.lblArchive.TabIndex = 17;
            this.lblArchive.Text = "sftLabel2";
            this.lblArchive.Visible = false;
            // 
            // lblDelete
            // 
            this.lblDelete.AutoSize = true;
            this.lblDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblDelete.Location = new System.Drawing.Point(79, 228);
            this.lblDelete.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDelete.Name = "lblDelete";
            this.lblDelete.Size = new System.Drawing.Size(66, 9);
            this.lblDelete.TabIndex = 17;
            this.lblDelete.Text = "sftLabel2";
            this.lblDelete.Visible = false;
            // 
            // TLPGeneral
            // 
            this.TLPGeneral.ColumnCount = 1;
            this.TLPGeneral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLPGeneral.Controls.Add(this.roundPaneRMC, 0, 1);
            this.TLPGeneral.Controls.Add(this.paneBtn, 0, 3);
            this.TLPGeneral.Controls.Add(this.roundPaneAPPDriv, 0, 2);
            this.TLPGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLPGeneral.Location = new System.Drawing.Point(0, 0);
            this.TLPGeneral.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.TLPGeneral.Name = "TLPGeneral";
            this.TLPGeneral.RowCount = 4;
            this.TLPGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.TLPGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.TLPGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.TLPGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 89F));
            this.TLPGeneral.Size = new System.Drawing.Size(751, 705);
            this.TLPGeneral.TabIndex = 6;
            // 
            // SETT001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.Controls.Add(this.TLPGeneral);
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "SETT001";
            this.Layout += new System.Windows.Forms.LayoutEventHandler(this.Sett001Layout);
            this.Controls.SetChildIndex(this.TLPGeneral, 0);
            this.paneBtn.ResumeLayout(false);
            this.paneBtn.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctLocal)).EndInit();
            this.roundPaneRMC.ResumeLayout(false);
            this.LocalBackupTable.ResumeLayout(false);
            this.tblPaneTitle.ResumeLayout(false);
            this.tblPaneTitle.PerformLayout();
            this.paneLocalBackup.ResumeLayout(false);
            this.paneLocalBackup.PerformLayout();
            this.tblTrackBar.ResumeLayout(false);
            this.tblTrackBar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddlSizeAllowList)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.roundPaneAPPDriv.ResumeLayout(false);
            this.paneRepoManagement.ResumeLayout(false);
            this.paneRepoManagement.PerformLayout();
            this.tblRepoManagement.ResumeLayout(false);
            this.tblRepoManagement.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picArchive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDelete)).EndInit();
            this.TLPGeneral.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ValtaDor.sftButton btnUpgradeSETT001;
        private ValtaDor.sftButtonBar paneBtn;
        protected System.Windows.Forms.PictureBox pctLocal;
        private ValtaDor.roundContainer roundPaneRMC;
        private System.Windows.Forms.TableLayoutPanel tblPaneTitle;
        private ValtaDor.roundContainer roundPaneAPPDriv;
        private ValtaDor.sftLabel LocBkpTitle;
        private ValtaDor.sftLabel lblSpaceReservedDescription;
        private System.Windows.Forms.FlowLayoutPanel paneLocalBackup;
        private ValtaDor.sftButton btnCancel;
        private ValtaDor.sftButton btnOK;
        private ValtaDor.sftCheckBox2 chkDeleteRepoAuto;
        private System.Windows.Forms.TableLayoutPanel tblTrackBar;
        private ValtaDor.sftTrackBar ddlSizeAllowList;
        private ValtaDor.sftLabel SizeAllowTxt2;
        private System.Windows.Forms.FlowLayoutPanel LocalBackupTable;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private ValtaDor.sftLabel SizeAllowTxt;
        private System.Windows.Forms.FlowLayoutPanel paneRepoManagement;
        private ValtaDor.sftLabel lblSysBackupManagment;
        private ValtaDor.sftLabel lblQuotasExplanation;
        private System.Windows.Forms.TableLayoutPanel tblRepoManagement;
        private System.Windows.Forms.PictureBox picCons;
        private System.Windows.Forms.PictureBox picArchive;
        private System.Windows.Forms.PictureBox picDelete;
        private ValtaDor.sftLinkLabel lnkConsolide;
        private ValtaDor.sftLinkLabel lnkArchive;
        private ValtaDor.sftLinkLabel lnkDelete;
        private ValtaDor.sftLabel lblConsolide;
        private ValtaDor.sftLabel lblArchive;
        private ValtaDor.sftLabel lblDelete;
        private System.Windows.Forms.TableLayoutPanel TLPGeneral;
    }
}
