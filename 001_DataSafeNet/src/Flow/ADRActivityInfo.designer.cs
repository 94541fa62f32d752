namespace DataSafe.Net.Flow
{
    partial class ADRActivityInfo
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.lblBackupLocationVal = new ValtaDor.sftLabel();
            this.lblBackupLocation = new ValtaDor.sftLabel();
            this.tblMain = new System.Windows.Forms.TableLayoutPanel();
            this.lblNbrMedia = new ValtaDor.sftLabel();
            this.lblNbrMediaVal = new ValtaDor.sftLabel();
            this.lblMediaTypeVal = new ValtaDor.sftLabel();
            this.lblAdditionalInfo = new ValtaDor.sftLabel();
            this.lblAdditionalInfoVal = new ValtaDor.sftLabel();
            this.lblMediaType = new ValtaDor.sftLabel();
            this.tblMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblBackupLocationVal
            // 
            this.lblBackupLocationVal.AutoSize = true;
            this.lblBackupLocationVal.Location = new System.Drawing.Point(223, 0);
            this.lblBackupLocationVal.Name = "lblBackupLocationVal";
            this.lblBackupLocationVal.Size = new System.Drawing.Size(113, 13);
            this.lblBackupLocationVal.TabIndex = 24;
            this.lblBackupLocationVal.Text = "Backup location value";
            // 
            // lblBackupLocation
            // 
            this.lblBackupLocation.Location = new System.Drawing.Point(3, 0);
            this.lblBackupLocation.Name = "lblBackupLocation";
            this.lblBackupLocation.Size = new System.Drawing.Size(214, 50);
            this.lblBackupLocation.TabIndex = 23;
            this.lblBackupLocation.Text = "Backup location:";
            // 
            // tblMain
            // 
            this.tblMain.ColumnCount = 2;
            this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 220F));
            this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblMain.Controls.Add(this.lblBackupLocationVal, 1, 0);
            this.tblMain.Controls.Add(this.lblNbrMedia, 0, 1);
            this.tblMain.Controls.Add(this.lblNbrMediaVal, 1, 1);
            this.tblMain.Controls.Add(this.lblMediaTypeVal, 1, 2);
            this.tblMain.Controls.Add(this.lblBackupLocation, 0, 0);
            this.tblMain.Controls.Add(this.lblAdditionalInfo, 0, 3);
            this.tblMain.Controls.Add(this.lblAdditionalInfoVal, 1, 3);
            this.tblMain.Controls.Add(this.lblMediaType, 0, 2);
            this.tblMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblMain.Location = new System.Drawing.Point(0, 0);
            this.tblMain.Name = "tblMain";
            this.tblMain.RowCount = 4;
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 206F));
            this.tblMain.Size = new System.Drawing.Size(384, 311);
            this.tblMain.TabIndex = 25;
            // 
            // lblNbrMedia
            // 
            this.lblNbrMedia.Location = new System.Drawing.Point(3, 50);
            this.lblNbrMedia.Name = "lblNbrMedia";
            this.lblNbrMedia.Size = new System.Drawing.Size(214, 50);
            this.lblNbrMedia.TabIndex = 31;
            this.lblNbrMedia.Text = "Number of Media:";
            // 
            // lblNbrMediaVal
            // 
            this.lblNbrMediaVal.AutoSize = true;
            this.lblNbrMediaVal.Location = new System.Drawing.Point(223, 50);
            this.lblNbrMediaVal.Name = "lblNbrMediaVal";
            this.lblNbrMediaVal.Size = new System.Drawing.Size(117, 13);
            this.lblNbrMediaVal.TabIndex = 32;
            this.lblNbrMediaVal.Text = "Number of Media value";
            // 
            // lblMediaTypeVal
            // 
            this.lblMediaTypeVal.AutoSize = true;
            this.lblMediaTypeVal.Location = new System.Drawing.Point(223, 100);
            this.lblMediaTypeVal.Name = "lblMediaTypeVal";
            this.lblMediaTypeVal.Size = new System.Drawing.Size(92, 13);
            this.lblMediaTypeVal.TabIndex = 34;
            this.lblMediaTypeVal.Text = "Media Type value";
            // 
            // lblAdditionalInfo
            // 
            this.lblAdditionalInfo.AutoSize = true;
            this.lblAdditionalInfo.Location = new System.Drawing.Point(3, 150);
            this.lblAdditionalInfo.Name = "lblAdditionalInfo";
            this.lblAdditionalInfo.Size = new System.Drawing.Size(76, 13);
            this.lblAdditionalInfo.TabIndex = 28;
            this.lblAdditionalInfo.Text = "Additional info:";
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
            // lblMediaType
            // 
            this.lblMediaType.Location = new System.Drawing.Point(3, 100);
            this.lblMediaType.Name = "lblMediaType";
            this.lblMediaType.Size = new System.Drawing.Size(214, 50);
            this.lblMediaType.TabIndex = 35;
            this.lblMediaType.Text = "Media Type:";
            // 
            // ADRActivityInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tblMain);
            this.Name = "ADRActivityInfo";
            this.Size = new System.Drawing.Size(384, 311);
            this.Layout += new System.Windows.Forms.LayoutEventHandler(this.ADRActivityInfo_Layout);
            this.tblMain.ResumeLayout(false);
            this.tblMain.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
