namespace DataSafe.Net.Flow
{
    partial class FFB001
    {
        private System.ComponentModel.IContainer components = null;

        ///<summary>
        ///Clean up any resources being used.
        ///</summary>
        ///<param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FFB001));
            this.paneTitle = new System.Windows.Forms.FlowLayoutPanel();
            this.lblTitle = new ValtaDor.sftLabel();
            this.lblDescription = new ValtaDor.sftLabel();
            this.tbPaneCategories = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnSelectAll = new ValtaDor.sftButton();
            this.btnUnselectAll = new ValtaDor.sftButton();
            this.paneFileGroups = new System.Windows.Forms.FlowLayoutPanel();
            this.paneBtn = new ValtaDor.sftButtonBar();
            this.btnCancel = new ValtaDor.sftButton();
            this.btnNext = new ValtaDor.sftButton();
            this.btnBack = new ValtaDor.sftButton();
            this.btnAdvancedMode = new ValtaDor.sftButton();
            this.radByCategory = new ValtaDor.sftRadioButton();
            this.radByFF = new ValtaDor.sftRadioButton();
            this.paneFileSelector = new System.Windows.Forms.Panel();
            this.specificFilesSelector = new BrowseFolder.syrevanFolderBrowserControl();
            this.paneDescription = new System.Windows.Forms.FlowLayoutPanel();
            this.timerTreeview = new System.Windows.Forms.Timer(this.components);
            this.tlpGeneral = new System.Windows.Forms.TableLayoutPanel();
            this.panelBody = new System.Windows.Forms.Panel();
            this.tlpSelectorFiles = new System.Windows.Forms.TableLayoutPanel();
            this.paneTitle.SuspendLayout();
            this.tbPaneCategories.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.paneBtn.SuspendLayout();
            this.paneFileSelector.SuspendLayout();
            this.paneDescription.SuspendLayout();
            this.tlpGeneral.SuspendLayout();
            this.panelBody.SuspendLayout();
            this.tlpSelectorFiles.SuspendLayout();
            this.SuspendLayout();
            // 
            // paneTitle
            // 
            this.paneTitle.Controls.Add(this.lblTitle);
            this.paneTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paneTitle.Location = new System.Drawing.Point(3, 3);
            this.paneTitle.Name = "paneTitle";
            this.paneTitle.Size = new System.Drawing.Size(557, 24);
            this.paneTitle.TabIndex = 2;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(143)))), ((int)(((byte)(180)))));
            this.lblTitle.Location = new System.Drawing.Point(3, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(549, 40);
            this.lblTitle.StyleName = "HeaderLabel";
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Tag = "IDS_BKP_102";
            this.lblTitle.Text = "Select your Backup Profile [this is a test of carriage returns] so this wil" +
    "l go to the next line";
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new System.Drawing.Point(3, 3);
            this.lblDescription.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(296, 13);
            this.lblDescription.StyleName = "sftLabel";
            this.lblDescription.TabIndex = 1;
            this.lblDescription.Text = "Improve messages to explain what the user is supposed to do";
            // 
            // tbPaneCategories
            // 
            this.tbPaneCategories.ColumnCount = 1;
            this.tbPaneCategories.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbPaneCategories.Controls.Add(this.flowLayoutPanel2, 0, 1);
            this.tbPaneCategories.Controls.Add(this.paneFileGroups, 0, 0);
            this.tbPaneCategories.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbPaneCategories.Location = new System.Drawing.Point(0, 0);
            this.tbPaneCategories.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.tbPaneCategories.Name = "tbPaneCategories";
            this.tbPaneCategories.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.tbPaneCategories.RowCount = 2;
            this.tbPaneCategories.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbPaneCategories.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tbPaneCategories.Size = new System.Drawing.Size(563, 419);
            this.tbPaneCategories.TabIndex = 1;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.btnSelectAll);
            this.flowLayoutPanel2.Controls.Add(this.btnUnselectAll);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(6, 388);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(557, 31);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.AutoSize = true;
            this.btnSelectAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnSelectAll.HelpID = null;
            this.btnSelectAll.Location = new System.Drawing.Point(0, 3);
            this.btnSelectAll.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(76, 27);
            this.btnSelectAll.TabIndex = 0;
            this.btnSelectAll.Text = "Select All";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.WordWrap = false;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // btnUnselectAll
            // 
            this.btnUnselectAll.AutoSize = true;
            this.btnUnselectAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnUnselectAll.HelpID = null;
            this.btnUnselectAll.Location = new System.Drawing.Point(82, 3);
            this.btnUnselectAll.Name = "btnUnselectAll";
            this.btnUnselectAll.Size = new System.Drawing.Size(92, 27);
            this.btnUnselectAll.TabIndex = 1;
            this.btnUnselectAll.Text = "Unselect All";
            this.btnUnselectAll.UseVisualStyleBackColor = true;
            this.btnUnselectAll.WordWrap = false;
            this.btnUnselectAll.Click += new System.EventHandler(this.btnUnselectAll_Click);
            // 
            // paneFileGroups
            // 
            this.paneFileGroups.AutoScroll = true;
            this.paneFileGroups.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paneFileGroups.Location = new System.Drawing.Point(2, 0);
            this.paneFileGroups.Margin = new System.Windows.Forms.Padding(0);
            this.paneFileGroups.Name = "paneFileGroups";
            this.paneFileGroups.Padding = new System.Windows.Forms.Padding(1);
            this.paneFileGroups.Size = new System.Drawing.Size(561, 388);
            this.paneFileGroups.TabIndex = 0;
            this.paneFileGroups.Paint += new System.Windows.Forms.PaintEventHandler(this.PaintPanelBorder);
            this.paneFileGroups.Layout += new System.Windows.Forms.LayoutEventHandler(this.paneFileGroups_Layout);
            // 
            // paneBtn
            // 
            this.paneBtn.BackColor = System.Drawing.Color.Gainsboro;
            this.paneBtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("paneBtn.BackgroundImage")));
            this.paneBtn.Controls.Add(this.btnCancel);
            this.paneBtn.Controls.Add(this.btnNext);
            this.paneBtn.Controls.Add(this.btnBack);
            this.paneBtn.Controls.Add(this.btnAdvancedMode);
            this.paneBtn.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.paneBtn.Location = new System.Drawing.Point(0, 539);
            this.paneBtn.Margin = new System.Windows.Forms.Padding(0);
            this.paneBtn.Name = "paneBtn";
            this.paneBtn.Padding = new System.Windows.Forms.Padding(5, 2, 5, 0);
            this.paneBtn.Size = new System.Drawing.Size(563, 34);
            this.paneBtn.TabIndex = 2;
            // 
            // btnCancel
            // 
            this.btnCancel.AutoSize = true;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnCancel.HelpID = null;
            this.btnCancel.Location = new System.Drawing.Point(475, 5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 26);
            this.btnCancel.StyleName = "sftButtonBar";
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.WordWrap = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnNext
            // 
            this.btnNext.AutoSize = true;
            this.btnNext.Enabled = false;
            this.btnNext.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnNext.HelpID = null;
            this.btnNext.Location = new System.Drawing.Point(394, 5);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(75, 26);
            this.btnNext.StyleName = "sftButtonBar";
            this.btnNext.TabIndex = 2;
            this.btnNext.Text = "Next";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.WordWrap = false;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnBack
            // 
            this.btnBack.AutoSize = true;
            this.btnBack.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnBack.HelpID = null;
            this.btnBack.Location = new System.Drawing.Point(313, 5);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(75, 26);
            this.btnBack.StyleName = "sftButtonBar";
            this.btnBack.TabIndex = 1;
            this.btnBack.Text = "Back";
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.WordWrap = false;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnAdvancedMode
            // 
            this.btnAdvancedMode.AutoSize = true;
            this.btnAdvancedMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnAdvancedMode.HelpID = null;
            this.btnAdvancedMode.Location = new System.Drawing.Point(189, 5);
            this.btnAdvancedMode.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.btnAdvancedMode.Name = "btnAdvancedMode";
            this.btnAdvancedMode.Size = new System.Drawing.Size(118, 26);
            this.btnAdvancedMode.StyleName = "sftButtonBar";
            this.btnAdvancedMode.TabIndex = 0;
            this.btnAdvancedMode.Text = "Advanced Mode";
            this.btnAdvancedMode.UseVisualStyleBackColor = true;
            this.btnAdvancedMode.Visible = false;
            this.btnAdvancedMode.WordWrap = false;
            // 
            // radByCategory
            // 
            this.radByCategory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.radByCategory.AutoSize = true;
            this.radByCategory.Checked = true;
            this.radByCategory.Location = new System.Drawing.Point(0, 2);
            this.radByCategory.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.radByCategory.Name = "radByCategory";
            this.radByCategory.Size = new System.Drawing.Size(113, 35);
            this.radByCategory.TabIndex = 0;
            this.radByCategory.TabStop = true;
            this.radByCategory.Text = "Select by category";
            this.radByCategory.UseVisualStyleBackColor = true;
            this.radByCategory.CheckedChanged += new System.EventHandler(this.selectView);
            // 
            // radByFF
            // 
            this.radByFF.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.radByFF.AutoSize = true;
            this.radByFF.Location = new System.Drawing.Point(113, 2);
            this.radByFF.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.radByFF.Name = "radByFF";
            this.radByFF.Size = new System.Drawing.Size(120, 35);
            this.radByFF.TabIndex = 1;
            this.radByFF.Text = "Select Specific Files";
            this.radByFF.UseVisualStyleBackColor = true;
            this.radByFF.CheckedChanged += new System.EventHandler(this.selectView);
            // 
            // paneFileSelector
            // 
            this.paneFileSelector.BackColor = System.Drawing.Color.Black;
            this.paneFileSelector.Controls.Add(this.specificFilesSelector);
            this.paneFileSelector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paneFileSelector.Location = new System.Drawing.Point(0, 0);
            this.paneFileSelector.Name = "paneFileSelector";
            this.paneFileSelector.Padding = new System.Windows.Forms.Padding(1);
            this.paneFileSelector.Size = new System.Drawing.Size(563, 419);
            this.paneFileSelector.TabIndex = 12;
            this.paneFileSelector.Visible = false;
            this.paneFileSelector.Paint += new System.Windows.Forms.PaintEventHandler(this.PaintPanelBorder);
            // 
            // specificFilesSelector
            // 
            this.specificFilesSelector.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.specificFilesSelector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.specificFilesSelector.ImageIndex = 0;
            this.specificFilesSelector.Location = new System.Drawing.Point(1, 1);
            this.specificFilesSelector.Margin = new System.Windows.Forms.Padding(0);
            this.specificFilesSelector.Name = "specificFilesSelector";
            this.specificFilesSelector.SelectedImageIndex = 0;
            this.specificFilesSelector.Size = new System.Drawing.Size(561, 417);
            this.specificFilesSelector.TabIndex = 0;
            this.specificFilesSelector.MouseMove += new System.Windows.Forms.MouseEventHandler(this.specificFilesSelector_MouseMove);
            this.specificFilesSelector.BeforeCheck += new System.Windows.Forms.TreeViewCancelEventHandler(this.tv_BeforeCheck);
            // 
            // paneDescription
            // 
            this.paneDescription.Controls.Add(this.lblDescription);
            this.paneDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paneDescription.Location = new System.Drawing.Point(0, 30);
            this.paneDescription.Margin = new System.Windows.Forms.Padding(0);
            this.paneDescription.Name = "paneDescription";
            this.paneDescription.Size = new System.Drawing.Size(563, 51);
            this.paneDescription.TabIndex = 13;
            // 
            // timerTreeview
            // 
            this.timerTreeview.Interval = 250;
            this.timerTreeview.Tick += new System.EventHandler(this.timerTreeview_Tick);
            // 
            // tlpGeneral
            // 
            this.tlpGeneral.ColumnCount = 1;
            this.tlpGeneral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpGeneral.Controls.Add(this.paneTitle, 0, 0);
            this.tlpGeneral.Controls.Add(this.panelBody, 0, 3);
            this.tlpGeneral.Controls.Add(this.paneDescription, 0, 1);
            this.tlpGeneral.Controls.Add(this.paneBtn, 0, 4);
            this.tlpGeneral.Controls.Add(this.tlpSelectorFiles, 0, 2);
            this.tlpGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpGeneral.Location = new System.Drawing.Point(0, 0);
            this.tlpGeneral.Margin = new System.Windows.Forms.Padding(2);
            this.tlpGeneral.Name = "tlpGeneral";
            this.tlpGeneral.RowCount = 5;
            this.tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 51F));
            this.tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 39F));
            this.tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tlpGeneral.Size = new System.Drawing.Size(563, 573);
            this.tlpGeneral.TabIndex = 15;
            // 
            // panelBody
            // 
            this.panelBody.Controls.Add(this.tbPaneCategories);
            this.panelBody.Controls.Add(this.paneFileSelector);
            this.panelBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBody.Location = new System.Drawing.Point(0, 120);
            this.panelBody.Margin = new System.Windows.Forms.Padding(0);
            this.panelBody.Name = "panelBody";
            this.panelBody.Size = new System.Drawing.Size(563, 419);
            this.panelBody.TabIndex = 16;
            // 
            // tlpSelectorFiles
            // 
            this.tlpSelectorFiles.ColumnCount = 2;
            this.tlpSelectorFiles.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpSelectorFiles.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpSelectorFiles.Controls.Add(this.radByCategory, 0, 0);
            this.tlpSelectorFiles.Controls.Add(this.radByFF, 1, 0);
            this.tlpSelectorFiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpSelectorFiles.Location = new System.Drawing.Point(1, 82);
            this.tlpSelectorFiles.Margin = new System.Windows.Forms.Padding(1);
            this.tlpSelectorFiles.Name = "tlpSelectorFiles";
            this.tlpSelectorFiles.RowCount = 1;
            this.tlpSelectorFiles.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpSelectorFiles.Size = new System.Drawing.Size(561, 37);
            this.tlpSelectorFiles.TabIndex = 17;
            // 
            // FFB001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScroll = false;
            this.Controls.Add(this.tlpGeneral);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "FFB001";
            this.Load += new System.EventHandler(this.FFB001_Load);
            this.Layout += new System.Windows.Forms.LayoutEventHandler(this.FFB001_Layout);
            this.Enter += new System.EventHandler(this.FFB001_Enter);
            this.Controls.SetChildIndex(this.tlpGeneral, 0);
            this.paneTitle.ResumeLayout(false);
            this.paneTitle.PerformLayout();
            this.tbPaneCategories.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.paneBtn.ResumeLayout(false);
            this.paneBtn.PerformLayout();
            this.paneFileSelector.ResumeLayout(false);
            this.paneDescription.ResumeLayout(false);
            this.paneDescription.PerformLayout();
            this.tlpGeneral.ResumeLayout(false);
            this.panelBody.ResumeLayout(false);
            this.tlpSelectorFiles.ResumeLayout(false);
            this.tlpSelectorFiles.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private ValtaDor.FileCategoryManager fileCatManager;
      		[System.Runtime.InteropServices.DllImport("User32.dll")]
            public static extern uint GetClassLong(System.IntPtr hWnd, int index);

            [System.Runtime.InteropServices.DllImport("User32.dll")]
            public static extern uint SetClassLong(System.IntPtr hWnd, int index, uint newLong);

            const int GCL_STYLE = -26;

            const uint CS_DBLCLKS = 0x0008;


        private STUICore.FileBackupHandler fbh;
		private STUICore.FileBackupProfile fbp;

        private bool categoriesLoaded;
        private bool specificFileSelectorLoaded;
        private static System.Drawing.Pen BorderPen = new System.Drawing.Pen(System.Drawing.Color.FromArgb(167, 186, 197));
        private System.Windows.Forms.FlowLayoutPanel paneTitle;
        private ValtaDor.sftLabel lblTitle;
        private System.Windows.Forms.TableLayoutPanel tbPaneCategories;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private ValtaDor.sftButton btnSelectAll;
        private ValtaDor.sftButton btnUnselectAll;   
        private ValtaDor.sftButtonBar paneBtn;
        private ValtaDor.sftButton btnCancel;
        private ValtaDor.sftButton btnBack;
        private ValtaDor.sftButton btnNext;
        private ValtaDor.sftButton btnAdvancedMode;
        private System.Windows.Forms.FlowLayoutPanel paneFileGroups;
        private ValtaDor.sftRadioButton radByCategory;
        private ValtaDor.sftRadioButton radByFF;
        private System.Windows.Forms.Panel paneFileSelector;
        private BrowseFolder.syrevanFolderBrowserControl specificFilesSelector;
        private ValtaDor.sftLabel lblDescription;
        private System.Windows.Forms.FlowLayoutPanel paneDescription;
        private System.Windows.Forms.Timer timerTreeview;
        private System.Windows.Forms.TableLayoutPanel tlpGeneral;
        private System.Windows.Forms.Panel panelBody;
        private System.Windows.Forms.TableLayoutPanel tlpSelectorFiles;
    }
}
