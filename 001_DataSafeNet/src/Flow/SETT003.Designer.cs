namespace DataSafe.Net.Flow
{
    partial class SETT003
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SETT003));
            this.LocalBackupTable = new System.Windows.Forms.TableLayoutPanel();
            this.LocBkpTitle = new ValtaDor.sftLabel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.SizeAllowTxt2 = new ValtaDor.sftLabel();
            this.pctLocal = new System.Windows.Forms.PictureBox();
            this.ddlSizeAllowList = new ValtaDor.sftTrackBar();
            this.chkDeleteRepoAuto = new ValtaDor.sftCheckBox();
            this.SizeAllowTxt = new ValtaDor.sftLabel();
            this.lblSpaceReservedDescription = new ValtaDor.sftLabel();
            this.sftRoundRect1 = new ValtaDor.StandardControls.sftRoundRect();
            this.sftRoundRect2 = new ValtaDor.StandardControls.sftRoundRect();
            this.sftLabel3 = new ValtaDor.sftLabel();
            this.lblQuotasExplanation = new ValtaDor.sftLabel();
            this.lblSysBackupManagment = new ValtaDor.sftLabel();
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
            this.paneBtn = new ValtaDor.sftButtonBar();
            this.btnCancel = new ValtaDor.sftButton();
            this.btnOK = new ValtaDor.sftButton();
            this.btnUpgrade = new ValtaDor.sftButton();
            this.LocalBackupTable.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctLocal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlSizeAllowList)).BeginInit();
            this.tblRepoManagement.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picArchive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDelete)).BeginInit();
            this.paneBtn.SuspendLayout();
            this.SuspendLayout();
            // 
            // LocalBackupTable
            // 
            this.LocalBackupTable.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.LocalBackupTable.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.LocalBackupTable.BackColor = System.Drawing.Color.FromArgb(245, 246, 248);
            this.LocalBackupTable.ColumnCount = 4;
            this.LocalBackupTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.LocalBackupTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 136F));
            this.LocalBackupTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 133F));
            this.LocalBackupTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.LocalBackupTable.Controls.Add(this.LocBkpTitle, 1, 0);
            this.LocalBackupTable.Controls.Add(this.flowLayoutPanel1, 3, 3);
            this.LocalBackupTable.Controls.Add(this.pctLocal, 0, 0);
            this.LocalBackupTable.Controls.Add(this.ddlSizeAllowList, 0, 3);
            this.LocalBackupTable.Controls.Add(this.chkDeleteRepoAuto, 0, 4);
            this.LocalBackupTable.Controls.Add(this.SizeAllowTxt, 1, 1);
            this.LocalBackupTable.Controls.Add(this.lblSpaceReservedDescription, 0, 2);
            this.LocalBackupTable.Location = new System.Drawing.Point(19, 12);
            this.LocalBackupTable.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.LocalBackupTable.Name = "LocalBackupTable";
            this.LocalBackupTable.RowCount = 5;
            this.LocalBackupTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 19.17808F));
            this.LocalBackupTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.69163F));
            this.LocalBackupTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.9207F));
            this.LocalBackupTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15.85903F));
            this.LocalBackupTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 22.46696F));
            this.LocalBackupTable.Size = new System.Drawing.Size(709, 279);
            this.LocalBackupTable.TabIndex = 0;
            // 
            // LocBkpTitle
            // 
            this.LocBkpTitle.AutoSize = true;
            this.LocalBackupTable.SetColumnSpan(this.LocBkpTitle, 3);
            this.LocBkpTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LocBkpTitle.Location = new System.Drawing.Point(104, 11);
            this.LocBkpTitle.Margin = new System.Windows.Forms.Padding(4, 11, 4, 0);
            this.LocBkpTitle.Name = "LocBkpTitle";
            this.LocBkpTitle.Size = new System.Drawing.Size(180, 22);
            this.LocBkpTitle.StyleName = "HeaderLabel";
            this.LocBkpTitle.TabIndex = 1;
            this.LocBkpTitle.Text = "Local Recovery Point";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.SizeAllowTxt2);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(369, 171);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(340, 42);
            this.flowLayoutPanel1.TabIndex = 3;
            // 
            // SizeAllowTxt2
            // 
            this.SizeAllowTxt2.AutoSize = true;
            this.SizeAllowTxt2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.SizeAllowTxt2.Location = new System.Drawing.Point(0, 0);
            this.SizeAllowTxt2.Margin = new System.Windows.Forms.Padding(0);
            this.SizeAllowTxt2.Name = "SizeAllowTxt2";
            this.SizeAllowTxt2.Size = new System.Drawing.Size(147, 16);
            this.SizeAllowTxt2.StyleName = "sftSettingsLabel";
            this.SizeAllowTxt2.TabIndex = 1;
            this.SizeAllowTxt2.Text = "% of hard disk total size";
            // 
            // pctLocal
            // 
            this.pctLocal.Location = new System.Drawing.Point(12, 7);
            this.pctLocal.Margin = new System.Windows.Forms.Padding(12, 7, 4, 0);
            this.pctLocal.Name = "pctLocal";
            this.LocalBackupTable.SetRowSpan(this.pctLocal, 2);
            this.pctLocal.Size = new System.Drawing.Size(76, 70);
            this.pctLocal.TabIndex = 0;
            this.pctLocal.TabStop = false;
            // 
            // ddlSizeAllowList
            // 
            this.LocalBackupTable.SetColumnSpan(this.ddlSizeAllowList, 3);
            this.ddlSizeAllowList.HelpID = "SETT001-SizeAlloc";
            this.ddlSizeAllowList.Location = new System.Drawing.Point(4, 175);
            this.ddlSizeAllowList.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ddlSizeAllowList.Maximum = 20;
            this.ddlSizeAllowList.Minimum = 1;
            this.ddlSizeAllowList.Name = "ddlSizeAllowList";
            this.ddlSizeAllowList.Size = new System.Drawing.Size(361, 35);
            this.ddlSizeAllowList.TabIndex = 0;
            this.ddlSizeAllowList.Value = 1;
            this.ddlSizeAllowList.Scroll += new System.EventHandler(this.updateLabel);
            // 
            // chkDeleteRepoAuto
            // 
            this.LocalBackupTable.SetColumnSpan(this.chkDeleteRepoAuto, 4);
            this.chkDeleteRepoAuto.Location = new System.Drawing.Point(12, 214);
            this.chkDeleteRepoAuto.Margin = new System.Windows.Forms.Padding(12, 0, 4, 0);
            this.chkDeleteRepoAuto.Name = "chkDeleteRepoAuto";
            this.chkDeleteRepoAuto.Padding = new System.Windows.Forms.Padding(0, 0, 7, 0);
            this.chkDeleteRepoAuto.Size = new System.Drawing.Size(701, 64);
            this.chkDeleteRepoAuto.StyleName = "chkSettings";
            this.chkDeleteRepoAuto.TabIndex = 2;
            this.chkDeleteRepoAuto.Text = "sftCheckBox1";
            this.chkDeleteRepoAuto.UseVisualStyleBackColor = true;
            // 
            // SizeAllowTxt
            // 
            this.SizeAllowTxt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.LocalBackupTable.SetColumnSpan(this.SizeAllowTxt, 3);
            this.SizeAllowTxt.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.SizeAllowTxt.Location = new System.Drawing.Point(104, 52);
            this.SizeAllowTxt.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.SizeAllowTxt.Name = "SizeAllowTxt";
            this.SizeAllowTxt.Size = new System.Drawing.Size(609, 26);
            this.SizeAllowTxt.StyleName = "sftSettingsLabel";
            this.SizeAllowTxt.TabIndex = 4;
            this.SizeAllowTxt.Text = "Space reserved for System Backup:";
            // 
            // lblSpaceReservedDescription
            // 
            this.LocalBackupTable.SetColumnSpan(this.lblSpaceReservedDescription, 4);
            this.lblSpaceReservedDescription.Location = new System.Drawing.Point(12, 78);
            this.lblSpaceReservedDescription.Margin = new System.Windows.Forms.Padding(12, 0, 0, 0);
            this.lblSpaceReservedDescription.Name = "lblSpaceReservedDescription";
            this.lblSpaceReservedDescription.Size = new System.Drawing.Size(705, 93);
            this.lblSpaceReservedDescription.StyleName = "sftSettingsLabel";
            this.lblSpaceReservedDescription.TabIndex = 14;
            this.lblSpaceReservedDescription.Text = "SpaceReservedDescription";
            // 
            // sftRoundRect1
            // 
            this.sftRoundRect1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.sftRoundRect1.BackColor = System.Drawing.SystemColors.Control;
            this.sftRoundRect1.BorderColor = System.Drawing.Color.FromArgb(234, 235, 237);
            this.sftRoundRect1.FillColor = System.Drawing.Color.FromArgb(245, 246, 248);
            this.sftRoundRect1.Location = new System.Drawing.Point(9, 7);
            this.sftRoundRect1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.sftRoundRect1.Name = "sftRoundRect1";
            this.sftRoundRect1.Size = new System.Drawing.Size(733, 286);
            this.sftRoundRect1.TabIndex = 0;
            this.sftRoundRect1.Text = "sftRoundRect1";
            // 
            // sftRoundRect2
            // 
            this.sftRoundRect2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.sftRoundRect2.BackColor = System.Drawing.SystemColors.Control;
            this.sftRoundRect2.BorderColor = System.Drawing.Color.FromArgb(234, 235, 237);
            this.sftRoundRect2.FillColor = System.Drawing.Color.FromArgb(245, 246, 248);
            this.sftRoundRect2.Location = new System.Drawing.Point(9, 298);
            this.sftRoundRect2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.sftRoundRect2.Name = "sftRoundRect2";
            this.sftRoundRect2.Size = new System.Drawing.Size(733, 354);
            this.sftRoundRect2.TabIndex = 0;
            this.sftRoundRect2.Text = "sftRoundRect1";
            this.sftRoundRect2.Click += new System.EventHandler(this.sftRoundRect2_Click);
            // 
            // sftLabel3
            // 
            this.sftLabel3.AutoSize = true;
            this.sftLabel3.Location = new System.Drawing.Point(3, 29);
            this.sftLabel3.Name = "sftLabel3";
            this.sftLabel3.Size = new System.Drawing.Size(274, 13);
            this.sftLabel3.TabIndex = 13;
            this.sftLabel3.Text = "Explain more clearly purposes of the consolidation button";
            // 
            // lblQuotasExplanation
            // 
            this.tblRepoManagement.SetColumnSpan(this.lblQuotasExplanation, 2);
            this.lblQuotasExplanation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblQuotasExplanation.Location = new System.Drawing.Point(12, 21);
            this.lblQuotasExplanation.Margin = new System.Windows.Forms.Padding(12, 0, 4, 0);
            this.lblQuotasExplanation.Name = "lblQuotasExplanation";
            this.lblQuotasExplanation.Size = new System.Drawing.Size(693, 112);
            this.lblQuotasExplanation.StyleName = "sftSettingsLabel";
            this.lblQuotasExplanation.TabIndex = 13;
            this.lblQuotasExplanation.Text = "Explain more clearly purposes of the consolidation button";
            // 
            // lblSysBackupManagment
            // 
            this.lblSysBackupManagment.AutoSize = true;
            this.tblRepoManagement.SetColumnSpan(this.lblSysBackupManagment, 2);
            this.lblSysBackupManagment.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSysBackupManagment.Location = new System.Drawing.Point(12, 0);
            this.lblSysBackupManagment.Margin = new System.Windows.Forms.Padding(12, 0, 4, 0);
            this.lblSysBackupManagment.Name = "lblSysBackupManagment";
            this.lblSysBackupManagment.Size = new System.Drawing.Size(180, 21);
            this.lblSysBackupManagment.StyleName = "sftSettingsLabel";
            this.lblSysBackupManagment.TabIndex = 2;
            this.lblSysBackupManagment.Text = "Local Recovery Point";
            // 
            // tblRepoManagement
            // 
            this.tblRepoManagement.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tblRepoManagement.BackColor = System.Drawing.Color.FromArgb(245, 246, 248);
            this.tblRepoManagement.ColumnCount = 2;
            this.tblRepoManagement.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.41353F));
            this.tblRepoManagement.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 84.58647F));
            this.tblRepoManagement.Controls.Add(this.lblSysBackupManagment, 0, 0);
            this.tblRepoManagement.Controls.Add(this.lblQuotasExplanation, 0, 1);
            this.tblRepoManagement.Controls.Add(this.picCons, 0, 2);
            this.tblRepoManagement.Controls.Add(this.picArchive, 0, 4);
            this.tblRepoManagement.Controls.Add(this.picDelete, 0, 6);
            this.tblRepoManagement.Controls.Add(this.lnkConsolide, 1, 2);
            this.tblRepoManagement.Controls.Add(this.lnkArchive, 1, 4);
            this.tblRepoManagement.Controls.Add(this.lnkDelete, 1, 6);
            this.tblRepoManagement.Controls.Add(this.lblConsolide, 1, 3);
            this.tblRepoManagement.Controls.Add(this.lblArchive, 1, 5);
            this.tblRepoManagement.Controls.Add(this.lblDelete, 1, 7);
            this.tblRepoManagement.Location = new System.Drawing.Point(19, 299);
            this.tblRepoManagement.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tblRepoManagement.Name = "tblRepoManagement";
            this.tblRepoManagement.RowCount = 8;
            this.tblRepoManagement.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tblRepoManagement.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblRepoManagement.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 62F));
            this.tblRepoManagement.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 9F));
            this.tblRepoManagement.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 62F));
            this.tblRepoManagement.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 9F));
            this.tblRepoManagement.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 62F));
            this.tblRepoManagement.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 9F));
            this.tblRepoManagement.Size = new System.Drawing.Size(709, 346);
            this.tblRepoManagement.TabIndex = 1;
            // 
            // picCons
            // 
            this.picCons.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picCons.Location = new System.Drawing.Point(12, 133);
            this.picCons.Margin = new System.Windows.Forms.Padding(12, 0, 4, 0);
            this.picCons.Name = "picCons";
            this.tblRepoManagement.SetRowSpan(this.picCons, 2);
            this.picCons.Size = new System.Drawing.Size(57, 57);
            this.picCons.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picCons.TabIndex = 14;
            this.picCons.TabStop = false;
            this.picCons.Click += new System.EventHandler(this.Consolidate_Click);
            // 
            // picArchive
            // 
            this.picArchive.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picArchive.Location = new System.Drawing.Point(12, 204);
            this.picArchive.Margin = new System.Windows.Forms.Padding(12, 0, 4, 0);
            this.picArchive.Name = "picArchive";
            this.tblRepoManagement.SetRowSpan(this.picArchive, 2);
            this.picArchive.Size = new System.Drawing.Size(57, 57);
            this.picArchive.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picArchive.TabIndex = 14;
            this.picArchive.TabStop = false;
            this.picArchive.Click += new System.EventHandler(this.Archive_Click);
            // 
            // picDelete
            // 
            this.picDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picDelete.Location = new System.Drawing.Point(12, 275);
            this.picDelete.Margin = new System.Windows.Forms.Padding(12, 0, 4, 0);
            this.picDelete.Name = "picDelete";
            this.tblRepoManagement.SetRowSpan(this.picDelete, 2);
            this.picDelete.Size = new System.Drawing.Size(57, 57);
            this.picDelete.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picDelete.TabIndex = 14;
            this.picDelete.TabStop = false;
            this.picDelete.Click += new System.EventHandler(this.Delete_Click);
            // 
            // lnkConsolide
            // 
            this.lnkConsolide.AutoSize = true;
            this.lnkConsolide.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkConsolide.LinkColor = System.Drawing.Color.FromArgb(32, 86, 152);
            this.lnkConsolide.Location = new System.Drawing.Point(113, 133);
            this.lnkConsolide.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lnkConsolide.Name = "lnkConsolide";
            this.lnkConsolide.Size = new System.Drawing.Size(114, 17);
            this.lnkConsolide.TabIndex = 0;
            this.lnkConsolide.TabStop = true;
            this.lnkConsolide.Tag = "sftLabel";
            this.lnkConsolide.Text = "[CONSOLIDATE]";
            this.lnkConsolide.Click += new System.EventHandler(this.Consolidate_Click);
            // 
            // lnkArchive
            // 
            this.lnkArchive.AutoSize = true;
            this.lnkArchive.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkArchive.LinkColor = System.Drawing.Color.FromArgb(32, 86, 152);
            this.lnkArchive.Location = new System.Drawing.Point(113, 204);
            this.lnkArchive.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lnkArchive.Name = "lnkArchive";
            this.lnkArchive.Size = new System.Drawing.Size(75, 17);
            this.lnkArchive.TabIndex = 1;
            this.lnkArchive.TabStop = true;
            this.lnkArchive.Text = "[ARCHIVE]";
            this.lnkArchive.Click += new System.EventHandler(this.Archive_Click);
            // 
            // lnkDelete
            // 
            this.lnkDelete.AutoSize = true;
            this.lnkDelete.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkDelete.LinkColor = System.Drawing.Color.FromArgb(32, 86, 152);
            this.lnkDelete.Location = new System.Drawing.Point(113, 275);
            this.lnkDelete.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lnkDelete.Name = "lnkDelete";
            this.lnkDelete.Size = new System.Drawing.Size(70, 17);
            this.lnkDelete.TabIndex = 2;
            this.lnkDelete.TabStop = true;
            this.lnkDelete.Text = "[DELETE]";
            this.lnkDelete.Click += new System.EventHandler(this.Delete_Click);
            // 
            // lblConsolide
            // 
            this.lblConsolide.AutoSize = true;
            this.lblConsolide.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblConsolide.Location = new System.Drawing.Point(113, 195);
            this.lblConsolide.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblConsolide.Name = "lblConsolide";
            this.lblConsolide.Size = new System.Drawing.Size(66, 9);
            this.lblConsolide.TabIndex = 17;
            this.lblConsolide.Text = "sftLabel2";
            this.lblConsolide.Visible = false;
            this.lblConsolide.Click += new System.EventHandler(this.Consolidate_Click);
            // 
            // lblArchive
            // 
            this.lblArchive.AutoSize = true;
            this.lblArchive.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblArchive.Location = new System.Drawing.Point(113, 266);
            this.lblArchive.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblArchive.Name = "lblArchive";
            this.lblArchive.Size = new System.Drawing.Size(66, 9);
            this.lblArchive.TabIndex = 17;
            this.lblArchive.Text = "sftLabel2";
            this.lblArchive.Visible = false;
            this.lblArchive.Click += new System.EventHandler(this.Archive_Click);
            // 
            // lblDelete
            // 
            this.lblDelete.AutoSize = true;
            this.lblDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblDelete.Location = new System.Drawing.Point(113, 337);
            this.lblDelete.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDelete.Name = "lblDelete";
            this.lblDelete.Size = new System.Drawing.Size(66, 9);
            this.lblDelete.TabIndex = 17;
            this.lblDelete.Text = "sftLabel2";
            this.lblDelete.Visible = false;
            this.lblDelete.Click += new System.EventHandler(this.Delete_Click);
            // 
            // paneBtn
            // 
            this.paneBtn.BackColor = System.Drawing.Color.Gainsboro;
            this.paneBtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("paneBtn.BackgroundImage")));
            this.paneBtn.Controls.Add(this.btnCancel);
            this.paneBtn.Controls.Add(this.btnOK);
            this.paneBtn.Controls.Add(this.btnUpgrade);
            this.paneBtn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.paneBtn.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.paneBtn.Location = new System.Drawing.Point(0, 656);
            this.paneBtn.Margin = new System.Windows.Forms.Padding(0);
            this.paneBtn.Name = "paneBtn";
            this.paneBtn.Padding = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.paneBtn.Size = new System.Drawing.Size(751, 49);
            this.paneBtn.TabIndex = 2;
            // 
            // btnCancel
            // 
            this.btnCancel.AutoSize = true;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnCancel.HelpID = "SETT001-CNL";
            this.btnCancel.Location = new System.Drawing.Point(633, 10);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 32);
            this.btnCancel.StyleName = "sftButtonBar";
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.AutoSize = true;
            this.btnOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnOK.HelpID = "SETT001-OK";
            this.btnOK.Location = new System.Drawing.Point(525, 10);
            this.btnOK.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 32);
            this.btnOK.StyleName = "sftButtonBar";
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnUpgrade
            // 
            this.btnUpgrade.AutoSize = true;
            this.btnUpgrade.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnUpgrade.HelpID = null;
            this.btnUpgrade.Location = new System.Drawing.Point(417, 10);
            this.btnUpgrade.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnUpgrade.Name = "btnUpgrade";
            this.btnUpgrade.Size = new System.Drawing.Size(100, 32);
            this.btnUpgrade.StyleName = "sftButtonBar";
            this.btnUpgrade.TabIndex = 2;
            this.btnUpgrade.Text = "Upgrade";
            this.btnUpgrade.UseVisualStyleBackColor = true;
            this.btnUpgrade.Visible = false;
            this.btnUpgrade.Click += new System.EventHandler(this.btnUpgrade_Click);
            // 
            // SETT003
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.LocalBackupTable);
            this.Controls.Add(this.tblRepoManagement);
            this.Controls.Add(this.paneBtn);
            this.Controls.Add(this.sftRoundRect2);
            this.Controls.Add(this.sftRoundRect1);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "SETT003";
            this.Controls.SetChildIndex(this.sftRoundRect1, 0);
            this.Controls.SetChildIndex(this.sftRoundRect2, 0);
            this.Controls.SetChildIndex(this.paneBtn, 0);
            this.Controls.SetChildIndex(this.tblRepoManagement, 0);
            this.Controls.SetChildIndex(this.LocalBackupTable, 0);
            this.LocalBackupTable.ResumeLayout(false);
            this.LocalBackupTable.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctLocal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlSizeAllowList)).EndInit();
            this.tblRepoManagement.ResumeLayout(false);
            this.tblRepoManagement.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picArchive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDelete)).EndInit();
            this.paneBtn.ResumeLayout(false);
            this.paneBtn.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ValtaDor.sftButtonBar paneBtn;
        private ValtaDor.sftButton btnCancel;
        private ValtaDor.sftButton btnOK;
        private System.Windows.Forms.TableLayoutPanel LocalBackupTable;
        private System.Windows.Forms.PictureBox pctLocal;
        private ValtaDor.sftLabel LocBkpTitle;
        private ValtaDor.sftLabel SizeAllowTxt;
        private ValtaDor.StandardControls.sftRoundRect sftRoundRect1;
        private ValtaDor.StandardControls.sftRoundRect sftRoundRect2;
        private ValtaDor.sftTrackBar ddlSizeAllowList;
        private ValtaDor.sftLabel SizeAllowTxt2;
        private ValtaDor.sftLabel lblSpaceReservedDescription;
        private ValtaDor.sftCheckBox chkDeleteRepoAuto;
        private ValtaDor.sftLabel sftLabel3;
        private ValtaDor.sftLabel lblQuotasExplanation;
        private System.Windows.Forms.TableLayoutPanel tblRepoManagement;
        private ValtaDor.sftLabel lblSysBackupManagment;
        private System.Windows.Forms.PictureBox picCons;
        private System.Windows.Forms.PictureBox picArchive;
        private System.Windows.Forms.PictureBox picDelete;
        private ValtaDor.sftLinkLabel lnkConsolide;
        private ValtaDor.sftLinkLabel lnkArchive;
        private ValtaDor.sftLinkLabel lnkDelete;
        private ValtaDor.sftLabel lblConsolide;
        private ValtaDor.sftLabel lblArchive;
        private ValtaDor.sftLabel lblDelete;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private ValtaDor.sftButton btnUpgrade;
    }
}
