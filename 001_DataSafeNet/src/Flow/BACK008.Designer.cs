namespace DataSafe.Net.Flow
{
    partial class BACK008
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private ValtaDor.sftButton btnCancel;
        private ValtaDor.sftButton btnFinish;
        private ValtaDor.sftButton btnBack;
        private System.Windows.Forms.FlowLayoutPanel paneTitle;
        private ValtaDor.sftLabel lblTitle;
        private ValtaDor.sftLabel lblFrequency;
        private ValtaDor.sftLabel lblContents;
        private ValtaDor.sftLabel lblExclusion;
        private ValtaDor.sftButtonBar paneBtn;
        private ValtaDor.sftCheckBox chkLaunchNow;
        private System.Windows.Forms.FlowLayoutPanel paneExclusion;
        private ValtaDor.sftLabel lblFrequencyData;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ValtaDor.sftLabel lblContentsData;
        private ValtaDor.sftLabel lblWhereToBackup;
        private ValtaDor.sftLabel lblWhereToBackupValue;
        private System.Windows.Forms.TableLayoutPanel tlpGeneral;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BACK008));
            this.btnCancel = new ValtaDor.sftButton();
            this.btnFinish = new ValtaDor.sftButton();
            this.btnBack = new ValtaDor.sftButton();
            this.paneTitle = new System.Windows.Forms.FlowLayoutPanel();
            this.lblTitle = new ValtaDor.sftLabel();
            this.lblFrequency = new ValtaDor.sftLabel();
            this.lblContents = new ValtaDor.sftLabel();
            this.lblExclusion = new ValtaDor.sftLabel();
            this.paneBtn = new ValtaDor.sftButtonBar();
            this.chkLaunchNow = new ValtaDor.sftCheckBox();
            this.paneExclusion = new System.Windows.Forms.FlowLayoutPanel();
            this.lblFrequencyData = new ValtaDor.sftLabel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblContentsData = new ValtaDor.sftLabel();
            this.lblWhereToBackup = new ValtaDor.sftLabel();
            this.lblWhereToBackupValue = new ValtaDor.sftLabel();
            this.tlpGeneral = new System.Windows.Forms.TableLayoutPanel();
            this.paneTitle.SuspendLayout();
            this.paneBtn.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tlpGeneral.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.AutoSize = true;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btnCancel.HelpID = null;
            this.btnCancel.Location = new System.Drawing.Point(633, 10);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 32);
            this.btnCancel.StyleName = "sftButtonBar";
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.WordWrap = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnFinish
            // 
            this.btnFinish.AutoSize = true;
            this.btnFinish.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btnFinish.HelpID = null;
            this.btnFinish.Location = new System.Drawing.Point(525, 10);
            this.btnFinish.Margin = new System.Windows.Forms.Padding(4);
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Size = new System.Drawing.Size(100, 32);
            this.btnFinish.StyleName = "sftButtonBar";
            this.btnFinish.TabIndex = 1;
            this.btnFinish.Text = "Finish";
            this.btnFinish.UseVisualStyleBackColor = true;
            this.btnFinish.WordWrap = false;
            this.btnFinish.Click += new System.EventHandler(this.BtnFinishClick);
            // 
            // btnBack
            // 
            this.btnBack.AutoSize = true;
            this.btnBack.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btnBack.HelpID = null;
            this.btnBack.Location = new System.Drawing.Point(417, 10);
            this.btnBack.Margin = new System.Windows.Forms.Padding(4);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(100, 32);
            this.btnBack.StyleName = "sftButtonBar";
            this.btnBack.TabIndex = 0;
            this.btnBack.Text = "Back";
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.WordWrap = false;
            this.btnBack.Click += new System.EventHandler(this.BtnBackClick);
            // 
            // paneTitle
            // 
            this.paneTitle.Controls.Add(this.lblTitle);
            this.paneTitle.Location = new System.Drawing.Point(4, 4);
            this.paneTitle.Margin = new System.Windows.Forms.Padding(4);
            this.paneTitle.Name = "paneTitle";
            this.paneTitle.Size = new System.Drawing.Size(743, 74);
            this.paneTitle.TabIndex = 16;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(143)))), ((int)(((byte)(180)))));
            this.lblTitle.Location = new System.Drawing.Point(4, 0);
            this.lblTitle.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(279, 25);
            this.lblTitle.StyleName = "HeaderLabel";
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Your back up plan summary";
            // 
            // lblFrequency
            // 
            this.lblFrequency.AutoSize = true;
            this.lblFrequency.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblFrequency.Location = new System.Drawing.Point(4, 0);
            this.lblFrequency.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblFrequency.Name = "lblFrequency";
            this.lblFrequency.Size = new System.Drawing.Size(244, 20);
            this.lblFrequency.TabIndex = 1;
            this.lblFrequency.Text = "Automatic schedule frequency: ";
            // 
            // lblContents
            // 
            this.lblContents.AutoSize = true;
            this.lblContents.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblContents.Location = new System.Drawing.Point(4, 43);
            this.lblContents.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblContents.Name = "lblContents";
            this.lblContents.Size = new System.Drawing.Size(91, 20);
            this.lblContents.TabIndex = 0;
            this.lblContents.Text = "Contents : ";
            // 
            // lblExclusion
            // 
            this.lblExclusion.AutoSize = true;
            this.lblExclusion.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblExclusion.Location = new System.Drawing.Point(4, 129);
            this.lblExclusion.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblExclusion.Name = "lblExclusion";
            this.lblExclusion.Size = new System.Drawing.Size(86, 20);
            this.lblExclusion.TabIndex = 0;
            this.lblExclusion.Text = "Exclusion:";
            // 
            // paneBtn
            // 
            this.paneBtn.BackColor = System.Drawing.Color.Gainsboro;
            this.paneBtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("paneBtn.BackgroundImage")));
            this.paneBtn.Controls.Add(this.btnCancel);
            this.paneBtn.Controls.Add(this.btnFinish);
            this.paneBtn.Controls.Add(this.btnBack);
            this.paneBtn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paneBtn.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.paneBtn.Location = new System.Drawing.Point(0, 657);
            this.paneBtn.Margin = new System.Windows.Forms.Padding(0);
            this.paneBtn.Name = "paneBtn";
            this.paneBtn.Padding = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.paneBtn.Size = new System.Drawing.Size(751, 48);
            this.paneBtn.TabIndex = 1;
            // 
            // chkLaunchNow
            // 
            this.chkLaunchNow.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.chkLaunchNow, 2);
            this.chkLaunchNow.Location = new System.Drawing.Point(8, 283);
            this.chkLaunchNow.Margin = new System.Windows.Forms.Padding(8, 4, 4, 4);
            this.chkLaunchNow.Name = "chkLaunchNow";
            this.chkLaunchNow.Size = new System.Drawing.Size(105, 21);
            this.chkLaunchNow.TabIndex = 0;
            this.chkLaunchNow.Text = "Launch Now";
            this.chkLaunchNow.UseVisualStyleBackColor = true;
            // 
            // paneExclusion
            // 
            this.paneExclusion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paneExclusion.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.paneExclusion.Location = new System.Drawing.Point(312, 129);
            this.paneExclusion.Margin = new System.Windows.Forms.Padding(0, 0, 4, 4);
            this.paneExclusion.Name = "paneExclusion";
            this.paneExclusion.Size = new System.Drawing.Size(427, 146);
            this.paneExclusion.TabIndex = 1;
            // 
            // lblFrequencyData
            // 
            this.lblFrequencyData.AutoSize = true;
            this.lblFrequencyData.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblFrequencyData.Location = new System.Drawing.Point(316, 0);
            this.lblFrequencyData.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblFrequencyData.Name = "lblFrequencyData";
            this.lblFrequencyData.Size = new System.Drawing.Size(140, 20);
            this.lblFrequencyData.TabIndex = 3;
            this.lblFrequencyData.Text = "lblFrequencyData";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 431F));
            this.tableLayoutPanel1.Controls.Add(this.paneExclusion, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblFrequency, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblExclusion, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblFrequencyData, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblContents, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblContentsData, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblWhereToBackup, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblWhereToBackupValue, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.chkLaunchNow, 0, 4);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(4, 128);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 43F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 43F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 43F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 43F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(743, 315);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lblContentsData
            // 
            this.lblContentsData.AutoSize = true;
            this.lblContentsData.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblContentsData.Location = new System.Drawing.Point(316, 43);
            this.lblContentsData.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblContentsData.Name = "lblContentsData";
            this.lblContentsData.Size = new System.Drawing.Size(113, 20);
            this.lblContentsData.TabIndex = 4;
            this.lblContentsData.Text = "Contents data";
            // 
            // lblWhereToBackup
            // 
            this.lblWhereToBackup.AutoSize = true;
            this.lblWhereToBackup.Location = new System.Drawing.Point(4, 86);
            this.lblWhereToBackup.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblWhereToBackup.Name = "lblWhereToBackup";
            this.lblWhereToBackup.Size = new System.Drawing.Size(66, 17);
            this.lblWhereToBackup.TabIndex = 5;
            this.lblWhereToBackup.Text = "sftLabel1";
            // 
            // lblWhereToBackupValue
            // 
            this.lblWhereToBackupValue.AutoSize = true;
            this.lblWhereToBackupValue.Location = new System.Drawing.Point(316, 86);
            this.lblWhereToBackupValue.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblWhereToBackupValue.Name = "lblWhereToBackupValue";
            this.lblWhereToBackupValue.Size = new System.Drawing.Size(66, 17);
            this.lblWhereToBackupValue.TabIndex = 6;
            this.lblWhereToBackupValue.Text = "sftLabel2";
            // 
            // tlpGeneral
            // 
            this.tlpGeneral.ColumnCount = 1;
            this.tlpGeneral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpGeneral.Controls.Add(this.paneTitle, 0, 0);
            this.tlpGeneral.Controls.Add(this.paneBtn, 0, 2);
            this.tlpGeneral.Controls.Add(this.tableLayoutPanel1, 0, 1);
            this.tlpGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpGeneral.Location = new System.Drawing.Point(0, 0);
            this.tlpGeneral.Name = "tlpGeneral";
            this.tlpGeneral.RowCount = 3;
            this.tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 18.87367F));
            this.tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 81.12634F));
            this.tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            this.tlpGeneral.Size = new System.Drawing.Size(751, 705);
            this.tlpGeneral.TabIndex = 17;
            // 
            // BACK008
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScroll = false;
            this.Controls.Add(this.tlpGeneral);
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "BACK008";
            this.Load += new System.EventHandler(this.BACK008_Load);
            this.Layout += new System.Windows.Forms.LayoutEventHandler(this.BACK008_Layout);
            this.Controls.SetChildIndex(this.tlpGeneral, 0);
            this.paneTitle.ResumeLayout(false);
            this.paneTitle.PerformLayout();
            this.paneBtn.ResumeLayout(false);
            this.paneBtn.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tlpGeneral.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
