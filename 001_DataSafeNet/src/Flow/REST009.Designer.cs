namespace DataSafe.Net.Flow
{
  partial class REST009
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

    #region Component Designer generated code

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(REST009));
      System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("MyDocument.doc");
      System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("BankAccount.xls");
      System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Documents", new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2});
      System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("MyAccount", new System.Windows.Forms.TreeNode[] {
            treeNode3});
      System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("Users", new System.Windows.Forms.TreeNode[] {
            treeNode4});
      this.lblTitle = new ValtaDor.sftLabel();
      this.tmpBtn = new ValtaDor.sftButton();
      this.paneBtn = new ValtaDor.sftButtonBar();
      this.btnCancel = new ValtaDor.sftButton();
      this.btnNext = new ValtaDor.sftButton();
      this.btnBack = new ValtaDor.sftButton();
      this.lblDescription = new ValtaDor.sftLabel();
      this.tv = new ValtaDor.sftTreeView();
      this.btnShowSearchBox = new ValtaDor.sftButton();
      this.treeWatcher1 = new ValtaDor.TreeWatcher();
      this.systemBackupLoading = new ValtaDor.SystemBackupLoading();
      this.fillTreeWorker = new System.ComponentModel.BackgroundWorker();
      this.lnkNotFound = new ValtaDor.sftLinkLabel();
      this.lblWrongImageContent = new ValtaDor.sftLabel();
      this.paneWrongImageContent = new System.Windows.Forms.FlowLayoutPanel();
      this.paneMain = new System.Windows.Forms.TableLayoutPanel();
      this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
      this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
      this.paneBtn.SuspendLayout();
      this.paneWrongImageContent.SuspendLayout();
      this.paneMain.SuspendLayout();
      this.flowLayoutPanel2.SuspendLayout();
      this.flowLayoutPanel1.SuspendLayout();
      this.SuspendLayout();
      // 
      // lblTitle
      // 
      this.lblTitle.AutoSize = true;
      this.lblTitle.Dock = System.Windows.Forms.DockStyle.Fill;
      this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
      this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(105, 143, 180);
      this.lblTitle.Location = new System.Drawing.Point(2, 0);
      this.lblTitle.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.lblTitle.Name = "lblTitle";
      this.lblTitle.Size = new System.Drawing.Size(334, 20);
      this.lblTitle.StyleName = "HeaderLabel";
      this.lblTitle.TabIndex = 0;
      this.lblTitle.Text = "Select specific Folders && Files to restore";
      this.lblTitle.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      // 
      // tmpBtn
      // 
      this.tmpBtn.HelpID = null;
      this.tmpBtn.Location = new System.Drawing.Point(0, 0);
      this.tmpBtn.Name = "tmpBtn";
      this.tmpBtn.Size = new System.Drawing.Size(75, 23);
      this.tmpBtn.TabIndex = 0;
      this.tmpBtn.Text = "Delete";
      this.tmpBtn.WordWrap = false;
      // 
      // paneBtn
      // 
      this.paneBtn.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.paneBtn.BackColor = System.Drawing.Color.Gainsboro;
      this.paneBtn.BackgroundImage = (System.Drawing.Image)resources.GetObject("paneBtn.BackgroundImage");
      this.paneBtn.Controls.Add(this.btnCancel);
      this.paneBtn.Controls.Add(this.btnNext);
      this.paneBtn.Controls.Add(this.btnBack);
      this.paneBtn.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
      this.paneBtn.Location = new System.Drawing.Point(0, 540);
      this.paneBtn.Margin = new System.Windows.Forms.Padding(0);
      this.paneBtn.Name = "paneBtn";
      this.paneBtn.Padding = new System.Windows.Forms.Padding(4);
      this.paneBtn.Size = new System.Drawing.Size(567, 38);
      this.paneBtn.TabIndex = 3;
      // 
      // btnCancel
      // 
      this.btnCancel.AutoSize = true;
      this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.btnCancel.HelpID = null;
      this.btnCancel.Location = new System.Drawing.Point(482, 6);
      this.btnCancel.Margin = new System.Windows.Forms.Padding(2);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Size = new System.Drawing.Size(75, 27);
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
      this.btnNext.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.btnNext.HelpID = null;
      this.btnNext.Location = new System.Drawing.Point(403, 6);
      this.btnNext.Margin = new System.Windows.Forms.Padding(2);
      this.btnNext.Name = "btnNext";
      this.btnNext.Size = new System.Drawing.Size(75, 27);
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
      this.btnBack.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.btnBack.HelpID = null;
      this.btnBack.Location = new System.Drawing.Point(324, 6);
      this.btnBack.Margin = new System.Windows.Forms.Padding(2);
      this.btnBack.Name = "btnBack";
      this.btnBack.Size = new System.Drawing.Size(75, 27);
      this.btnBack.StyleName = "sftButtonBar";
      this.btnBack.TabIndex = 0;
      this.btnBack.Text = "Back";
      this.btnBack.UseVisualStyleBackColor = true;
      this.btnBack.WordWrap = false;
      this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
      // 
      // lblDescription
      // 
      this.lblDescription.AutoSize = true;
      this.flowLayoutPanel2.SetFlowBreak(this.lblDescription, true);
      this.lblDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblDescription.Location = new System.Drawing.Point(0, 0);
      this.lblDescription.Margin = new System.Windows.Forms.Padding(0, 0, 2, 0);
      this.lblDescription.Name = "lblDescription";
      this.lblDescription.Size = new System.Drawing.Size(388, 16);
      this.lblDescription.TabIndex = 16;
      this.lblDescription.Text = "Select files or folder you want to restore from this System Backup";
      // 
      // tv
      // 
      this.tv.CheckBoxes = true;
      this.tv.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tv.HelpID = null;
      this.tv.Location = new System.Drawing.Point(3, 29);
      this.tv.Name = "tv";
      treeNode1.Name = "Node3";
      treeNode1.Text = "MyDocument.doc";
      treeNode2.Name = "Node4";
      treeNode2.Text = "BankAccount.xls";
      treeNode3.Checked = true;
      treeNode3.Name = "Node2";
      treeNode3.Text = "Documents";
      treeNode4.Name = "Node1";
      treeNode4.Text = "MyAccount";
      treeNode5.Name = "Node0";
      treeNode5.Text = "Users";
      this.tv.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode5});
      this.tv.Size = new System.Drawing.Size(537, 304);
      this.tv.TabIndex = 1;
      this.tv.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.tv_AfterCheck);
      this.tv.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tv_AfterSelect);
      this.tv.BeforeCheck += new System.Windows.Forms.TreeViewCancelEventHandler(this.tv_BeforeCheck);
      // 
      // btnShowSearchBox
      // 
      this.btnShowSearchBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.btnShowSearchBox.AutoSize = true;
      this.btnShowSearchBox.HelpID = null;
      this.btnShowSearchBox.Location = new System.Drawing.Point(446, 3);
      this.btnShowSearchBox.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
      this.btnShowSearchBox.Name = "btnShowSearchBox";
      this.btnShowSearchBox.Size = new System.Drawing.Size(97, 23);
      this.btnShowSearchBox.TabIndex = 2;
      this.btnShowSearchBox.Text = "Search file...";
      this.btnShowSearchBox.UseVisualStyleBackColor = true;
      this.btnShowSearchBox.WordWrap = false;
      this.btnShowSearchBox.Click += new System.EventHandler(this.btnShowSearchBox_Click);
      // 
      // treeWatcher1
      // 
      this.treeWatcher1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.treeWatcher1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.treeWatcher1.BackColor = System.Drawing.Color.White;
      this.treeWatcher1.FileList = null;
      this.treeWatcher1.HideTreeFunc = null;
      this.treeWatcher1.LabelTool = null;
      this.treeWatcher1.Location = new System.Drawing.Point(0, 30);
      this.treeWatcher1.Margin = new System.Windows.Forms.Padding(0, 10, 4, 4);
      this.treeWatcher1.MinimumSize = new System.Drawing.Size(0, 380);
      this.treeWatcher1.Name = "treeWatcher1";
      this.treeWatcher1.SelectedFile = null;
      this.treeWatcher1.Size = new System.Drawing.Size(540, 380);
      this.treeWatcher1.TabIndex = 0;
      this.treeWatcher1.TakeMeToFileFunc = null;
      // 
      // systemBackupLoading
      // 
      this.systemBackupLoading.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.systemBackupLoading.BackColor = System.Drawing.Color.White;
      this.systemBackupLoading.Location = new System.Drawing.Point(16, 166);
      this.systemBackupLoading.Margin = new System.Windows.Forms.Padding(4);
      this.systemBackupLoading.MessageDisplayed = null;
      this.systemBackupLoading.Name = "systemBackupLoading";
      this.systemBackupLoading.Size = new System.Drawing.Size(520, 134);
      this.systemBackupLoading.TabIndex = 20;
      // 
      // fillTreeWorker
      // 
      this.fillTreeWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.fillTreeWorker_DoWork);
      this.fillTreeWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.fillTreeWorker_RunWorkerCompleted);
      // 
      // lnkNotFound
      // 
      this.lnkNotFound.AutoSize = true;
      this.lnkNotFound.Cursor = System.Windows.Forms.Cursors.Help;
      this.flowLayoutPanel2.SetFlowBreak(this.lnkNotFound, true);
      this.lnkNotFound.Location = new System.Drawing.Point(0, 16);
      this.lnkNotFound.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
      this.lnkNotFound.Name = "lnkNotFound";
      this.lnkNotFound.Size = new System.Drawing.Size(68, 13);
      this.lnkNotFound.TabIndex = 3;
      this.lnkNotFound.TabStop = true;
      this.lnkNotFound.Text = "lnkNotFound";
      this.lnkNotFound.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkNotFound_LinkClicked);
      // 
      // lblWrongImageContent
      // 
      this.lblWrongImageContent.AutoSize = true;
      this.lblWrongImageContent.Location = new System.Drawing.Point(3, 0);
      this.lblWrongImageContent.Name = "lblWrongImageContent";
      this.lblWrongImageContent.Size = new System.Drawing.Size(82, 13);
      this.lblWrongImageContent.StyleName = "SubtitleBold";
      this.lblWrongImageContent.TabIndex = 23;
      this.lblWrongImageContent.Text = "Pas de contenu";
      // 
      // paneWrongImageContent
      // 
      this.paneWrongImageContent.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.paneWrongImageContent.BackColor = System.Drawing.Color.White;
      this.paneWrongImageContent.Controls.Add(this.lblWrongImageContent);
      this.paneWrongImageContent.Location = new System.Drawing.Point(12, 115);
      this.paneWrongImageContent.Name = "paneWrongImageContent";
      this.paneWrongImageContent.Size = new System.Drawing.Size(536, 101);
      this.paneWrongImageContent.TabIndex = 24;
      this.paneWrongImageContent.Visible = false;
      // 
      // paneMain
      // 
      this.paneMain.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.paneMain.ColumnCount = 1;
      this.paneMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.paneMain.Controls.Add(this.btnShowSearchBox, 0, 0);
      this.paneMain.Controls.Add(this.tv, 0, 1);
      this.paneMain.Controls.Add(this.flowLayoutPanel2, 0, 2);
      this.paneMain.Location = new System.Drawing.Point(0, 414);
      this.paneMain.Margin = new System.Windows.Forms.Padding(0);
      this.paneMain.MinimumSize = new System.Drawing.Size(0, 380);
      this.paneMain.Name = "paneMain";
      this.paneMain.RowCount = 3;
      this.paneMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.756814F));
      this.paneMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 92.24319F));
      this.paneMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 43F));
      this.paneMain.Size = new System.Drawing.Size(543, 380);
      this.paneMain.TabIndex = 27;
      // 
      // flowLayoutPanel2
      // 
      this.flowLayoutPanel2.Controls.Add(this.lblDescription);
      this.flowLayoutPanel2.Controls.Add(this.lnkNotFound);
      this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 336);
      this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
      this.flowLayoutPanel2.Name = "flowLayoutPanel2";
      this.flowLayoutPanel2.Size = new System.Drawing.Size(543, 44);
      this.flowLayoutPanel2.TabIndex = 3;
      // 
      // flowLayoutPanel1
      // 
      this.flowLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.flowLayoutPanel1.Controls.Add(this.lblTitle);
      this.flowLayoutPanel1.Controls.Add(this.treeWatcher1);
      this.flowLayoutPanel1.Controls.Add(this.paneMain);
      this.flowLayoutPanel1.Location = new System.Drawing.Point(10, 10);
      this.flowLayoutPanel1.Name = "flowLayoutPanel1";
      this.flowLayoutPanel1.Size = new System.Drawing.Size(547, 519);
      this.flowLayoutPanel1.TabIndex = 28;
      this.flowLayoutPanel1.Layout += new System.Windows.Forms.LayoutEventHandler(this.flowLayoutPanel1_Layout);
      // 
      // REST009
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.Controls.Add(this.paneWrongImageContent);
      this.Controls.Add(this.systemBackupLoading);
      this.Controls.Add(this.flowLayoutPanel1);
      this.Controls.Add(this.paneBtn);
      this.Margin = new System.Windows.Forms.Padding(2);
      this.Name = "REST009";
      this.Size = new System.Drawing.Size(567, 578);
      this.Load += new System.EventHandler(this.REST009_Load);
      this.Layout += new System.Windows.Forms.LayoutEventHandler(this.REST009_Layout);
      this.Controls.SetChildIndex(this.paneBtn, 0);
      this.Controls.SetChildIndex(this.flowLayoutPanel1, 0);
      this.Controls.SetChildIndex(this.systemBackupLoading, 0);
      this.Controls.SetChildIndex(this.paneWrongImageContent, 0);
      this.paneBtn.ResumeLayout(false);
      this.paneBtn.PerformLayout();
      this.paneWrongImageContent.ResumeLayout(false);
      this.paneWrongImageContent.PerformLayout();
      this.paneMain.ResumeLayout(false);
      this.paneMain.PerformLayout();
      this.flowLayoutPanel2.ResumeLayout(false);
      this.flowLayoutPanel2.PerformLayout();
      this.flowLayoutPanel1.ResumeLayout(false);
      this.flowLayoutPanel1.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

    private ValtaDor.sftLabel lblTitle;
    private ValtaDor.sftButtonBar paneBtn;
    private ValtaDor.sftButton btnCancel;
    private ValtaDor.sftButton btnBack;
    private ValtaDor.sftButton btnNext;
    private ValtaDor.sftButton tmpBtn;
    private ValtaDor.sftLabel lblDescription;
    private ValtaDor.sftTreeView tv;
    private ValtaDor.sftButton btnShowSearchBox;
    private ValtaDor.TreeWatcher treeWatcher1;
    private ValtaDor.SystemBackupLoading systemBackupLoading;
    private System.ComponentModel.BackgroundWorker fillTreeWorker;
    private ValtaDor.sftLinkLabel lnkNotFound;
    private ValtaDor.sftLabel lblWrongImageContent;
    private System.Windows.Forms.FlowLayoutPanel paneWrongImageContent;
    private System.Windows.Forms.TableLayoutPanel paneMain;
    private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
    private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
  }
}
