namespace DataSafe.Net.Flow
{
	partial class REST021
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

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(REST021));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			this.paneBtn = new ValtaDor.sftButtonBar();
			this.btnCancel = new ValtaDor.sftButton();
			this.btnNext = new ValtaDor.sftButton();
			this.btnBack = new ValtaDor.sftButton();
			this.isftDriveContainerBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.animationBase1 = new ValtaDor.Animation.AnimationBase();
			this.bgwSelectRepo = new System.ComponentModel.BackgroundWorker();
			this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.paneTitle = new System.Windows.Forms.FlowLayoutPanel();
			this.lblTitle = new ValtaDor.sftLabel();
			this.flowInfo = new System.Windows.Forms.FlowLayoutPanel();
			this.lblInfo = new ValtaDor.sftLabel();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.paneSearchField = new System.Windows.Forms.FlowLayoutPanel();
			this.btnSearch = new ValtaDor.sftButton();
			this.txtSearch = new ValtaDor.sftTextBox();
			this.reposLst = new ValtaDor.sftDataGridView();
			this.clnDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.clnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.clnOs = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.paneBtn.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.isftDriveContainerBindingSource)).BeginInit();
			this.flowLayoutPanel1.SuspendLayout();
			this.paneTitle.SuspendLayout();
			this.flowInfo.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.paneSearchField.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.reposLst)).BeginInit();
			this.SuspendLayout();
			// 
			// paneBtn
			// 
			this.paneBtn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.paneBtn.BackColor = System.Drawing.Color.Gainsboro;
			this.paneBtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("paneBtn.BackgroundImage")));
			this.paneBtn.Controls.Add(this.btnCancel);
			this.paneBtn.Controls.Add(this.btnNext);
			this.paneBtn.Controls.Add(this.btnBack);
			this.paneBtn.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
			this.paneBtn.Location = new System.Drawing.Point(0, 540);
			this.paneBtn.Margin = new System.Windows.Forms.Padding(0);
			this.paneBtn.Name = "paneBtn";
			this.paneBtn.Padding = new System.Windows.Forms.Padding(5);
			this.paneBtn.Size = new System.Drawing.Size(567, 40);
			this.paneBtn.TabIndex = 1;
			// 
			// btnCancel
			// 
			this.btnCancel.AutoSize = true;
			this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.btnCancel.HelpID = null;
			this.btnCancel.Location = new System.Drawing.Point(479, 8);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 26);
			this.btnCancel.StyleName = "sftButtonBar";
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.WordWrap = false;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnNext
			// 
			this.btnNext.AutoSize = true;
			this.btnNext.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.btnNext.HelpID = null;
			this.btnNext.Location = new System.Drawing.Point(398, 8);
			this.btnNext.Name = "btnNext";
			this.btnNext.Size = new System.Drawing.Size(75, 26);
			this.btnNext.StyleName = "sftButtonBar";
			this.btnNext.TabIndex = 1;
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
			this.btnBack.Location = new System.Drawing.Point(317, 8);
			this.btnBack.Name = "btnBack";
			this.btnBack.Size = new System.Drawing.Size(75, 26);
			this.btnBack.StyleName = "sftButtonBar";
			this.btnBack.TabIndex = 0;
			this.btnBack.Text = "Back";
			this.btnBack.UseVisualStyleBackColor = true;
			this.btnBack.WordWrap = false;
			this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
			// 
			// isftDriveContainerBindingSource
			// 
			this.isftDriveContainerBindingSource.DataSource = typeof(ValtaDor.isftDriveContainer);
			// 
			// animationBase1
			// 
			this.animationBase1.Animation = ValtaDor.Animation.AnimationBase.AnimationType.Circle;
			this.animationBase1.BackColor = System.Drawing.Color.Transparent;
			this.animationBase1.ListImages = ((System.Collections.Generic.List<System.Drawing.Image>)(resources.GetObject("animationBase1.ListImages")));
			this.animationBase1.Location = new System.Drawing.Point(259, 188);
			this.animationBase1.Margin = new System.Windows.Forms.Padding(4);
			this.animationBase1.Name = "animationBase1";
			this.animationBase1.Size = new System.Drawing.Size(48, 48);
			this.animationBase1.StyleName = "AnimationBaseGrid";
			this.animationBase1.TabIndex = 22;
			this.animationBase1.TimerInterval = 50;
			// 
			// bgwSelectRepo
			// 
			this.bgwSelectRepo.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwSelectRepo_DoWork);
			this.bgwSelectRepo.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwSelectRepo_RunWorkerCompleted);
			// 
			// flowLayoutPanel1
			// 
			this.flowLayoutPanel1.Controls.Add(this.paneTitle);
			this.flowLayoutPanel1.Controls.Add(this.flowInfo);
			this.flowLayoutPanel1.Controls.Add(this.tableLayoutPanel1);
			this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			this.flowLayoutPanel1.Size = new System.Drawing.Size(567, 578);
			this.flowLayoutPanel1.TabIndex = 24;
			// 
			// paneTitle
			// 
			this.paneTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.paneTitle.AutoSize = true;
			this.paneTitle.Controls.Add(this.lblTitle);
			this.paneTitle.Location = new System.Drawing.Point(10, 5);
			this.paneTitle.Margin = new System.Windows.Forms.Padding(10, 5, 3, 3);
			this.paneTitle.Name = "paneTitle";
			this.paneTitle.Size = new System.Drawing.Size(215, 20);
			this.paneTitle.TabIndex = 25;
			// 
			// lblTitle
			// 
			this.lblTitle.AutoSize = true;
			this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
			this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(105, 143, 180);
			this.lblTitle.Location = new System.Drawing.Point(3, 0);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(209, 20);
			this.lblTitle.StyleName = "HeaderLabel";
			this.lblTitle.TabIndex = 0;
			this.lblTitle.Text = "Restoring your Computer";
			this.lblTitle.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// flowInfo
			// 
			this.flowInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.flowInfo.AutoSize = true;
			this.flowInfo.Controls.Add(this.lblInfo);
			this.flowInfo.Location = new System.Drawing.Point(10, 33);
			this.flowInfo.Margin = new System.Windows.Forms.Padding(10, 5, 3, 3);
			this.flowInfo.Name = "flowInfo";
			this.flowInfo.Size = new System.Drawing.Size(540, 29);
			this.flowInfo.TabIndex = 24;
			// 
			// lblInfo
			// 
			this.lblInfo.AutoSize = true;
			this.lblInfo.Location = new System.Drawing.Point(3, 0);
			this.lblInfo.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.lblInfo.Name = "lblInfo";
			this.lblInfo.Size = new System.Drawing.Size(534, 26);
			this.lblInfo.StyleName = "sftLabel";
			this.lblInfo.TabIndex = 0;
			this.lblInfo.Text = "Need to reduce the list and add a message on the bottom stating that Datasafe local has pre-selected the latest System Backup done";
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.tableLayoutPanel1.AutoSize = true;
			this.tableLayoutPanel1.ColumnCount = 1;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Controls.Add(this.paneSearchField, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.reposLst, 0, 1);
			this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 68);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 3;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10.49383F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 89.50617F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 107F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(561, 419);
			this.tableLayoutPanel1.TabIndex = 26;
			// 
			// paneSearchField
			// 
			this.paneSearchField.Controls.Add(this.btnSearch);
			this.paneSearchField.Controls.Add(this.txtSearch);
			this.paneSearchField.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
			this.paneSearchField.Location = new System.Drawing.Point(10, 0);
			this.paneSearchField.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
			this.paneSearchField.Name = "paneSearchField";
			this.paneSearchField.Size = new System.Drawing.Size(528, 33);
			this.paneSearchField.TabIndex = 3;
			// 
			// btnSearch
			// 
			this.btnSearch.AutoSize = true;
			this.btnSearch.HelpID = null;
			this.btnSearch.Location = new System.Drawing.Point(453, 3);
			this.btnSearch.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
			this.btnSearch.Name = "btnSearch";
			this.btnSearch.Size = new System.Drawing.Size(75, 27);
			this.btnSearch.TabIndex = 1;
			this.btnSearch.Text = "Search";
			this.btnSearch.UseVisualStyleBackColor = true;
			this.btnSearch.WordWrap = false;
			this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
			// 
			// txtSearch
			// 
			this.txtSearch.Location = new System.Drawing.Point(3, 4);
			this.txtSearch.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
			this.txtSearch.Name = "txtSearch";
			this.txtSearch.Size = new System.Drawing.Size(444, 20);
			this.txtSearch.TabIndex = 0;
			// 
			// reposLst
			// 
			this.reposLst.AllowUserToAddRows = false;
			this.reposLst.AllowUserToDeleteRows = false;
			this.reposLst.AllowUserToResizeColumns = false;
			this.reposLst.AllowUserToResizeRows = false;
			this.reposLst.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.reposLst.BackgroundColor = System.Drawing.SystemColors.Control;
			this.reposLst.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
			this.reposLst.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.reposLst.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.clnDate,
			this.clnName,
			this.clnOs});
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.reposLst.DefaultCellStyle = dataGridViewCellStyle1;
			this.reposLst.Location = new System.Drawing.Point(10, 46);
			this.reposLst.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
			this.reposLst.MultiSelect = false;
			this.reposLst.Name = "reposLst";
			this.reposLst.ReadOnly = true;
			this.reposLst.RowHeadersVisible = false;
			this.reposLst.RowTemplate.Height = 24;
			this.reposLst.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.reposLst.Size = new System.Drawing.Size(541, 370);
			this.reposLst.TabIndex = 1;
			// 
			// clnDate
			// 
			this.clnDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.clnDate.DataPropertyName = "CreationDate";
			this.clnDate.HeaderText = "Date";
			this.clnDate.Name = "clnDate";
			this.clnDate.ReadOnly = true;
			this.clnDate.Width = 180;
			// 
			// clnName
			// 
			this.clnName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.clnName.DataPropertyName = "Description";
			this.clnName.HeaderText = "Name";
			this.clnName.Name = "clnName";
			this.clnName.ReadOnly = true;
			// 
			// clnOs
			// 
			this.clnOs.DataPropertyName = "OsName";
			this.clnOs.HeaderText = "";
			this.clnOs.MinimumWidth = 75;
			this.clnOs.Name = "clnOs";
			this.clnOs.ReadOnly = true;
			this.clnOs.Width = 75;
			this.clnOs.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			// 
			// REST021
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Controls.Add(this.animationBase1);
			this.Controls.Add(this.paneBtn);
			this.Controls.Add(this.flowLayoutPanel1);
			this.Margin = new System.Windows.Forms.Padding(4);
			this.Name = "REST021";
			this.Size = new System.Drawing.Size(567, 578);
			this.Load += new System.EventHandler(this.REST004_Load);
			this.Layout += new System.Windows.Forms.LayoutEventHandler(this.REST004_Layout);
			this.Resize += new System.EventHandler(this.REST004_Resize);
			this.Controls.SetChildIndex(this.flowLayoutPanel1, 0);
			this.Controls.SetChildIndex(this.paneBtn, 0);
			this.Controls.SetChildIndex(this.animationBase1, 0);
			this.paneBtn.ResumeLayout(false);
			this.paneBtn.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.isftDriveContainerBindingSource)).EndInit();
			this.flowLayoutPanel1.ResumeLayout(false);
			this.flowLayoutPanel1.PerformLayout();
			this.paneTitle.ResumeLayout(false);
			this.paneTitle.PerformLayout();
			this.flowInfo.ResumeLayout(false);
			this.flowInfo.PerformLayout();
			this.tableLayoutPanel1.ResumeLayout(false);
			this.paneSearchField.ResumeLayout(false);
			this.paneSearchField.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.reposLst)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private ValtaDor.sftButtonBar paneBtn;
		private ValtaDor.sftButton btnNext;
		private ValtaDor.sftButton btnBack;
		private ValtaDor.sftButton btnCancel;
		private System.Windows.Forms.BindingSource isftDriveContainerBindingSource;
		private ValtaDor.Animation.AnimationBase animationBase1;
		private System.ComponentModel.BackgroundWorker bgwSelectRepo;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
		private System.Windows.Forms.FlowLayoutPanel paneTitle;
		private ValtaDor.sftLabel lblTitle;
		private System.Windows.Forms.FlowLayoutPanel flowInfo;
		private ValtaDor.sftLabel lblInfo;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.FlowLayoutPanel paneSearchField;
		private ValtaDor.sftButton btnSearch;
		private ValtaDor.sftTextBox txtSearch;
		private ValtaDor.sftDataGridView reposLst;
		private System.Windows.Forms.DataGridViewTextBoxColumn clnDate;
		private System.Windows.Forms.DataGridViewTextBoxColumn clnName;
		private System.Windows.Forms.DataGridViewTextBoxColumn clnOs;
	}
}
