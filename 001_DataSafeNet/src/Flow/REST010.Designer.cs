namespace DataSafe.Net.Flow
{
    partial class REST010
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(REST010));
            this.paneTitle = new System.Windows.Forms.FlowLayoutPanel();
            this.lblTitle = new ValtaDor.sftLabel();
            this.paneBtn = new ValtaDor.sftButtonBar();
            this.btnCancel = new ValtaDor.sftButton();
            this.btnFinish = new ValtaDor.sftButton();
            this.btnLogs = new ValtaDor.sftButton();
            this.fbd = new System.Windows.Forms.FolderBrowserDialog();
            this.taskDisp = new ValtaDor.SftTasksDisplayer();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.paneTitle.SuspendLayout();
            this.paneBtn.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // paneTitle
            // 
            this.paneTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.paneTitle.Controls.Add(this.lblTitle);
            this.paneTitle.Location = new System.Drawing.Point(4, 4);
            this.paneTitle.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.paneTitle.Name = "paneTitle";
            this.paneTitle.Size = new System.Drawing.Size(743, 52);
            this.paneTitle.TabIndex = 17;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(105, 143, 180);
            this.lblTitle.Location = new System.Drawing.Point(4, 0);
            this.lblTitle.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(170, 25);
            this.lblTitle.StyleName = "HeaderLabel";
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Recovery Status";
            // 
            // paneBtn
            // 
            this.paneBtn.BackColor = System.Drawing.Color.Gainsboro;
            this.paneBtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("paneBtn.BackgroundImage")));
            this.paneBtn.Controls.Add(this.btnCancel);
            this.paneBtn.Controls.Add(this.btnFinish);
            this.paneBtn.Controls.Add(this.btnLogs);
            this.paneBtn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paneBtn.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.paneBtn.Location = new System.Drawing.Point(0, 658);
            this.paneBtn.Margin = new System.Windows.Forms.Padding(0);
            this.paneBtn.Name = "paneBtn";
            this.paneBtn.Padding = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.paneBtn.Size = new System.Drawing.Size(751, 47);
            this.paneBtn.TabIndex = 0;
            // 
            // btnCancel
            // 
            this.btnCancel.AutoSize = true;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnCancel.HelpID = null;
            this.btnCancel.Location = new System.Drawing.Point(633, 10);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 32);
            this.btnCancel.StyleName = "sftButtonBar";
            this.btnCancel.TabIndex = 1;
            this.btnCancel.TabStop = false;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.WordWrap = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnFinish
            // 
            this.btnFinish.AutoSize = true;
            this.btnFinish.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnFinish.HelpID = null;
            this.btnFinish.Location = new System.Drawing.Point(525, 10);
            this.btnFinish.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Size = new System.Drawing.Size(100, 32);
            this.btnFinish.StyleName = "sftButtonBar";
            this.btnFinish.TabIndex = 0;
            this.btnFinish.TabStop = false;
            this.btnFinish.Text = "Finish";
            this.btnFinish.UseVisualStyleBackColor = true;
            this.btnFinish.WordWrap = false;
            this.btnFinish.Click += new System.EventHandler(this.btnFinish_Click);
            // 
            // btnLogs
            // 
            this.btnLogs.AutoSize = true;
            this.btnLogs.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnLogs.HelpID = null;
            this.btnLogs.Location = new System.Drawing.Point(417, 10);
            this.btnLogs.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnLogs.Name = "btnLogs";
            this.btnLogs.Size = new System.Drawing.Size(100, 32);
            this.btnLogs.StyleName = "sftButtonBar";
            this.btnLogs.TabIndex = 2;
            this.btnLogs.TabStop = false;
            this.btnLogs.Text = "Logs";
            this.btnLogs.UseVisualStyleBackColor = true;
            this.btnLogs.WordWrap = false;
            this.btnLogs.Click += new System.EventHandler(this.btnLogs_Click);
            // 
            // taskDisp
            // 
            this.taskDisp.CurrentTask = null;
            this.taskDisp.CurrentTaskIndex = 0;
            this.taskDisp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskDisp.Location = new System.Drawing.Point(4, 64);
            this.taskDisp.Margin = new System.Windows.Forms.Padding(4, 4, 4, 10);
            this.taskDisp.Name = "taskDisp";
            this.taskDisp.Size = new System.Drawing.Size(743, 584);
            this.taskDisp.TabIndex = 26;
            this.taskDisp.Tasks = null;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.paneTitle, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.paneBtn, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.taskDisp, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(751, 705);
            this.tableLayoutPanel1.TabIndex = 27;
            // 
            // REST010
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = false;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Name = "REST010";
            this.Load += new System.EventHandler(this.REST010_Load);
            this.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            this.paneTitle.ResumeLayout(false);
            this.paneTitle.PerformLayout();
            this.paneBtn.ResumeLayout(false);
            this.paneBtn.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel paneTitle;
        private ValtaDor.sftLabel lblTitle;
        private ValtaDor.sftButtonBar paneBtn;
        private ValtaDor.sftButton btnCancel;
        private System.Windows.Forms.FolderBrowserDialog fbd;
        private ValtaDor.SftTasksDisplayer taskDisp;
        private ValtaDor.sftButton btnFinish;
        private ValtaDor.sftButton btnLogs;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    }
}
