namespace DataSafe.Net.Flow
{
    partial class FSBActivityInfo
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
            this.lblBackupLocationVal = new ValtaDor.sftLabel();
            this.lblBackupLocation = new ValtaDor.sftLabel();
            this.lblNbFileBackedupVal = new ValtaDor.sftLabel();
            this.lblNbFileBackedup = new ValtaDor.sftLabel();
            this.tblMain = new System.Windows.Forms.TableLayoutPanel();
            this.paneExclusion = new System.Windows.Forms.FlowLayoutPanel();
            this.lblExclusion = new ValtaDor.sftLabel();
            this.lblPlan = new ValtaDor.sftLabel();
            this.lblPlanVal = new ValtaDor.sftLabel();
            this.lblAdditionalInfoVal = new ValtaDor.sftLabel();
            this.lblAdditionalInfo = new ValtaDor.sftLabel();
            this.tblMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblBackupLocationVal
            // 
            this.lblBackupLocationVal.AutoSize = true;
            this.lblBackupLocationVal.Location = new System.Drawing.Point(223, 50);
            this.lblBackupLocationVal.Name = "lblBackupLocationVal";
            this.lblBackupLocationVal.Size = new System.Drawing.Size(113, 13);
            this.lblBackupLocationVal.TabIndex = 24;
            this.lblBackupLocationVal.Text = "Backup location value";
            // 
            // lblBackupLocation
            // 
            this.lblBackupLocation.Location = new System.Drawing.Point(3, 50);
            this.lblBackupLocation.Name = "lblBackupLocation";
            this.lblBackupLocation.Size = new System.Drawing.Size(214, 50);
            this.lblBackupLocation.TabIndex = 23;
            this.lblBackupLocation.Text = "Backup location:";
            // 
            // lblNbFileBackedupVal
            // 
            this.lblNbFileBackedupVal.AutoSize = true;
            this.lblNbFileBackedupVal.Location = new System.Drawing.Point(223, 0);
            this.lblNbFileBackedupVal.Name = "lblNbFileBackedupVal";
            this.lblNbFileBackedupVal.Size = new System.Drawing.Size(123, 13);
            this.lblNbFileBackedupVal.TabIndex = 22;
            this.lblNbFileBackedupVal.Text = "Nb file backed up value ";
            // 
            // lblNbFileBackedup
            // 
            this.lblNbFileBackedup.Location = new System.Drawing.Point(3, 0);
            this.lblNbFileBackedup.Name = "lblNbFileBackedup";
            this.lblNbFileBackedup.Size = new System.Drawing.Size(214, 50);
            this.lblNbFileBackedup.TabIndex = 21;
            this.lblNbFileBackedup.Text = "Nb file backed up:";
            // 
            // tblMain
            // 
            this.tblMain.ColumnCount = 2;
            this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 220F));
            this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblMain.Controls.Add(this.paneExclusion, 1, 4);
            this.tblMain.Controls.Add(this.lblExclusion, 0, 4);
            this.tblMain.Controls.Add(this.lblPlan, 0, 2);
            this.tblMain.Controls.Add(this.lblPlanVal, 0, 2);
            this.tblMain.Controls.Add(this.lblNbFileBackedupVal, 1, 0);
            this.tblMain.Controls.Add(this.lblBackupLocation, 0, 1);
            this.tblMain.Controls.Add(this.lblNbFileBackedup, 0, 0);
            this.tblMain.Controls.Add(this.lblBackupLocationVal, 1, 1);
            this.tblMain.Controls.Add(this.lblAdditionalInfoVal, 1, 3);
            this.tblMain.Controls.Add(this.lblAdditionalInfo, 0, 3);
            this.tblMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblMain.Location = new System.Drawing.Point(0, 0);
            this.tblMain.Name = "tblMain";
            this.tblMain.RowCount = 5;
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 136F));
            this.tblMain.Size = new System.Drawing.Size(384, 322);
            this.tblMain.TabIndex = 25;
            // 
            // paneExclusion
            // 
            this.paneExclusion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paneExclusion.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.paneExclusion.Location = new System.Drawing.Point(220, 240);
            this.paneExclusion.Margin = new System.Windows.Forms.Padding(0);
            this.paneExclusion.Name = "paneExclusion";
            this.paneExclusion.Size = new System.Drawing.Size(164, 136);
            this.paneExclusion.TabIndex = 30;
            // 
            // lblExclusion
            // 
            this.lblExclusion.Location = new System.Drawing.Point(3, 240);
            this.lblExclusion.Name = "lblExclusion";
            this.lblExclusion.Size = new System.Drawing.Size(214, 100);
            this.lblExclusion.TabIndex = 29;
            this.lblExclusion.Text = "Exclusions:";
            // 
            // lblPlan
            // 
            this.lblPlan.Location = new System.Drawing.Point(3, 100);
            this.lblPlan.Name = "lblPlan";
            this.lblPlan.Size = new System.Drawing.Size(214, 50);
            this.lblPlan.TabIndex = 26;
            this.lblPlan.Text = "Plan:";
            // 
            // lblPlanVal
            // 
            this.lblPlanVal.AutoSize = true;
            this.lblPlanVal.Location = new System.Drawing.Point(223, 100);
            this.lblPlanVal.Name = "lblPlanVal";
            this.lblPlanVal.Size = new System.Drawing.Size(57, 13);
            this.lblPlanVal.TabIndex = 25;
            this.lblPlanVal.Text = "Plan value";
            // 
            // lblAdditionalInfoVal
            // 
            this.lblAdditionalInfoVal.AutoSize = true;
            this.lblAdditionalInfoVal.Location = new System.Drawing.Point(223, 150);
            this.lblAdditionalInfoVal.Name = "lblAdditionalInfoVal";
            this.lblAdditionalInfoVal.Size = new System.Drawing.Size(102, 13);
            this.lblAdditionalInfoVal.TabIndex = 27;
            this.lblAdditionalInfoVal.Text = "Additional info value";
            // 
            // lblAdditionalInfo
            // 
            this.lblAdditionalInfo.Location = new System.Drawing.Point(3, 150);
            this.lblAdditionalInfo.Name = "lblAdditionalInfo";
            this.lblAdditionalInfo.Size = new System.Drawing.Size(214, 70);
            this.lblAdditionalInfo.TabIndex = 28;
            this.lblAdditionalInfo.Text = "Additional info:";
            // 
            // FSBActivityInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tblMain);
            this.Name = "FSBActivityInfo";
            this.Size = new System.Drawing.Size(384, 322);
            this.Layout += new System.Windows.Forms.LayoutEventHandler(this.FSBActivityInfo_Layout);
            this.tblMain.ResumeLayout(false);
            this.tblMain.PerformLayout();
            this.ResumeLayout(false);
        }

        private ValtaDor.sftLabel lblBackupLocationVal;
        private ValtaDor.sftLabel lblBackupLocation;
        private ValtaDor.sftLabel lblNbFileBackedupVal;
        private ValtaDor.sftLabel lblNbFileBackedup;
        private System.Windows.Forms.TableLayoutPanel tblMain;
        private ValtaDor.sftLabel lblPlanVal;
        private ValtaDor.sftLabel lblPlan;
        private ValtaDor.sftLabel lblAdditionalInfoVal;
        private ValtaDor.sftLabel lblAdditionalInfo;
        private ValtaDor.sftLabel lblExclusion;
        private System.Windows.Forms.FlowLayoutPanel paneExclusion;
    }
}
